/*
 * Runs one battle-event window: on show it displays cached values for the chosen entry and asks
 * HegemonyModel for fresh data, then fills its labels and slider as the model posts the notices
 * listed in _noticeList. Update counts down two timers each frame. Rather than subtracting each
 * frame, it recomputes both from model values against Time.realtimeSinceStartup, so the display
 * cannot drift. Field id selects the DicHegemony entry: initHonor sets it from curId, and most
 * notices overwrite it from their body. Clicks either send model requests carrying id or switch
 * windows, and the fight and cooldown clicks depend on the last time_cd that Update or a handler
 * computed.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;
using System;

public class HegemonyMediator : GWindow, INoticeResponder
{
    public GameObject m_btn_cd;
    public GameObject m_btn_fight;
    public GameObject m_btn_rank;
    public GameObject m_btn_back;
    public GameObject m_btn_store;
    public GameObject m_btn_card;
    public UISlider m_s_lvbar;
    public UILabel m_txt_cd;
    public UILabel m_txt_energy;
    public UILabel m_txt_honor;
    public UILabel m_txt_name;
    public UILabel m_txt_rank;
    public UILabel m_txt_time;
    public UILabel m_txt_force1;
    public UILabel m_txt_at1;
    public UILabel m_txt_force2;
    public UILabel m_txt_at2;
    public GameObject m_btn_freeRef;
    public GameObject m_btn_coinRef;
    /// <summary>
    /// Seconds left on the fight cooldown; while positive, a fight click shows a tip and a cooldown
    /// click asks for the clearing cost.
    /// </summary>
    private int time_cd = 0;
    /// <summary>
    /// Seconds left of the current entry's time; once zero or below, its countdown stops.
    /// </summary>
    private int time_remain = 0;
    /// <summary>
    /// Key into DicHegemony used by every request and most display code; it stays 0 until initHonor
    /// or a notice sets it.
    /// </summary>
    private int id;
    public CardHeadBase m_btn_head;
    /// <summary>
    /// Both flags gate Update's work; each turns off after showing zero once and back on when a
    /// handler recomputes its time.
    /// </summary>
    private bool isUpdate_cd = true;
    private bool isUpdate_remain = true;
    private HegemonyModel mHegemonyModel;
    /// <summary>
    /// Notice names returned by NotificationList; each one has a matching case in NotifyHandler.
    /// </summary>
    private IList<string> _noticeList = new string[] {
        "mv_get_hegemony_succ",
        "mv_get_hegemony_battle_succ",
        "mv_get_hegemony_cd_clear_succ",
        "mv_get_hegemony_cd_clear_cost_succ",
        "mv_get_battle_push_succ",
        "mv_get_hegemony_push_succ",
        "mv_get_hegemony_task_push_succ",
        "mv_get_buff_refresh_succ"
    };

    private StaticDataModel mStaticDataModel;
    private CardModel mCardModel;
    private StoreModel mStoreModel;
    /// <summary>
    /// Entry id passed to OnShow; it is kept from the previous show when OnShow gets null data.
    /// </summary>
    private int curId;

    private void Awake()
    {
        // Models are looked up by type name, and the as cast yields null if the facade returns
        // another type.
        this.mStaticDataModel = Common.facade.RetrieveModel(typeof(StaticDataModel).Name) as StaticDataModel;
        this.mHegemonyModel = Common.facade.RetrieveModel(typeof(HegemonyModel).Name) as HegemonyModel;
        this.mCardModel = Common.facade.RetrieveModel(typeof(CardModel).Name) as CardModel;
        this.mStoreModel = Common.facade.RetrieveModel(typeof(StoreModel).Name) as StoreModel;
        UIEventListener.Get(this.m_btn_card).onClick += onCardClick;
        UIEventListener.Get(this.m_btn_head.gameObject).onClick += onHeadClick; 
        UIEventListener.Get(this.m_btn_store).onClick += onStoreClick;
        UIEventListener.Get(this.m_btn_cd).onClick += onCdClick;
        UIEventListener.Get(this.m_btn_fight).onClick += onFightClick;
        UIEventListener.Get(this.m_btn_rank).onClick += onRankClick;
        UIEventListener.Get(this.m_btn_back).onClick += onBackClick;
        UIEventListener.Get(this.m_btn_coinRef).onClick += onCoinRefClick;
        UIEventListener.Get(this.m_btn_freeRef).onClick += onFreeClick;
    }

    private void onFreeClick(GameObject go)
    {
        // The reply arrives as mv_get_buff_refresh_succ, and onBuffFreeSucc redraws the buff and
        // force labels from it.
        mHegemonyModel.DoGetBuffRefreshAsk(id, 0);
    }

    private void onCoinRefClick(GameObject go)
    {
        // The paid refresh goes through a popup that receives the current entry id.
        Common.ui.OpenPopUpWin("UI/Hegemony/CoinRefPOP", id);
    }

   

    private void Update() {
        if (isUpdate_cd)
        {
            if (time_cd > 0)
            {
                // Example: CD 60, curtimecd 100 and now 130.5 give 60 - 30.5 = 29.5, which the int
                // cast truncates to 29.
                time_cd = (int)(mHegemonyModel.CD - (Time.realtimeSinceStartup - mHegemonyModel.curtimecd));
                // TimeSpan.ToString gives "hh:mm:ss" for spans under a day, and Substring(3) drops
                // the hours, so 29 seconds shows as "00:29".
                m_txt_cd.text = TimeSpan.FromSeconds(time_cd).ToString().Substring(3);
            }
            else 
            {
                m_txt_cd.text = TimeSpan.FromSeconds(0).ToString().Substring(3);
                // Reached once time_cd is zero or below; the countdown stays off until
                // onInitHegemony, onCdClear or onHegemonybattle turns it back on.
                isUpdate_cd = false;
            }
        }
        if (isUpdate_remain)
        {
            if (time_remain > 0)
            {
                // Throws KeyNotFoundException if id is not yet in DicHegemony, so id must be set
                // by initHonor or a notice before time_remain becomes positive.
                time_remain = (int)(mHegemonyModel.DicHegemony[id].time - (Time.realtimeSinceStartup - mHegemonyModel.remainTime));
                // Hours are kept here, so 3725 seconds shows as "01:02:05".
                m_txt_time.text = TimeSpan.FromSeconds(time_remain).ToString();
            }
            else 
            {
                m_txt_time.text = TimeSpan.FromSeconds(0).ToString();
                isUpdate_remain = false;
            }
        }
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/ScheduleWin");
    }

    private void onRankClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/RankAwardsWin",id);
    }

    private void onFightClick(GameObject go)
    {
        // time_cd is the value from the last Update, so it can lag the real cooldown by up to one
        // frame.
        if (time_cd > 0)
        {
            ShowTip.CallShowTip(null, Lang.Get(Lang.fight_tip));
            return;
        }
        mHegemonyModel.DoGetHegemonyBattleAsk(id);
    }

    private void onCdClick(GameObject go)
    {
        // With no cooldown, the click does nothing. The cost reply reaches onCdCostBack, which
        // asks the player to confirm.
        if (time_cd > 0)
        {
            mHegemonyModel.DoGetHegemonyCDClearCostAsk(id);
        }
    }

    private void onStoreClick(GameObject go)
    {
        // Records this window's name in the store model before switching away.
        mStoreModel.preWinName = this.winName;
        Common.ui.SwitchWin("UI/Store/MallWin");

    }

    private void onCardClick(GameObject go)
    {
        mCardModel.preWinName = this.winName;
        Common.ui.SwitchWin("UI/MyShip/MyShipWin");

    }

    private void onHeadClick(GameObject go)
    {
        // The head only has a card once onInitHegemony has assigned one, so earlier clicks do
        // nothing.
        if (go.GetComponent<CardHeadBase>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadBase>().vo);
        }
    }

    public IList<string> NotificationList()
    {
        return this._noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        // Most bodies carry an entry id as an object that is parsed from its string form; the cost
        // notice carries a boxed int instead.
        switch (note.Type)
        {
            case "mv_get_hegemony_succ":
                onInitHegemony(note.Body);
                break;
            case "mv_get_hegemony_battle_succ":
                onHegemonybattle();
                break;
            case "mv_get_hegemony_cd_clear_succ":
                onCdClear();
                break;
            case "mv_get_battle_push_succ":
                onBattleBack();
                break;
            case "mv_get_hegemony_push_succ":
                onHegemonyPush(note.Body);
                break;
            case "mv_get_hegemony_task_push_succ":
                ononHegemonyTaskPush(note.Body);
                break;
            case "mv_get_hegemony_cd_clear_cost_succ":
                // The unboxing cast throws InvalidCastException unless the body is a boxed int.
                onCdCostBack((int)note.Body);
                break;
            case "mv_get_buff_refresh_succ":
                onBuffFreeSucc(note.Body);
                break;
        }    
    }

    /// <summary>
    /// Parses the id from the body and shows that entry's buff texts. Force codes 1 to 5 each pick
    /// a fixed label, and any other code leaves the previous text in place.
    /// </summary>
    private void onBuffFreeSucc(object obj)
    {
        id = int.Parse(obj.ToString());
        HegemonyVO vo = mHegemonyModel.DicHegemony[id];
        m_txt_at1.text = vo.buff1;
        m_txt_at2.text = vo.buff2;
        switch (vo.force1)
        {
            case 1:
                this.m_txt_force1.text = "御姐";
                break;
            case 2:
                this.m_txt_force1.text = "萝莉";
                break;
            case 3:
                this.m_txt_force1.text = "萌幼";
                break;
            case 4:
                this.m_txt_force1.text = "乙女";
                break;
            case 5:
                this.m_txt_force1.text = "御兄";
                break;
        }
        switch (vo.force2)
        {
            case 1:
                this.m_txt_force2.text = "御姐";
                break;
            case 2:
                this.m_txt_force2.text = "萝莉";
                break;
            case 3:
                this.m_txt_force2.text = "萌幼";
                break;
            case 4:
                this.m_txt_force2.text = "乙女";
                break;
            case 5:
                this.m_txt_force2.text = "御兄";
                break;
        }
      
    }

    private void onCdCostBack(int cost)
    {
        // The confirm dialog reports the player's choice to callBack.
        Confirm.ShowConfirm(new Confirm.ComfirmResultHandler(callBack), "【冷却时间清零】", "需要花费 " + cost.ToString());

    }

    private void callBack(int isOk)
    {
        // Only 1 proceeds. The clear request's reply, mv_get_hegemony_cd_clear_succ, makes
        // onCdClear recompute time_cd and restart the countdown.
        if (isOk == 1)
        {
            mHegemonyModel.DoGetHegemonyCDClearAsk(id);
        }
    }

    private void onHegemonyPush(object obj)
    {
        id = int.Parse(obj.ToString());
        // Recomputing the time and re-enabling the flag restarts the countdown even after it has
        // already reached zero.
        time_remain = (int)(mHegemonyModel.DicHegemony[id].time - (Time.realtimeSinceStartup - mHegemonyModel.remainTime));
        isUpdate_remain = true;
        m_txt_energy.text = mHegemonyModel.DicHegemony[id].curenergy + "/" + mHegemonyModel.DicHegemony[id].maxenergy;
        // Multiplying by 1.0 forces floating division, so 3/10 gives 0.3 rather than 0. A
        // maxenergy of 0 yields infinity or NaN instead of throwing.
        m_s_lvbar.value = (float)(mHegemonyModel.DicHegemony[id].curenergy * 1.0 / mHegemonyModel.DicHegemony[id].maxenergy); 
    }

    private void ononHegemonyTaskPush(object obj)
    {
        id = int.Parse(obj.ToString());
        m_txt_rank.text = mHegemonyModel.DicHegemony[id].rank.ToString();
    }

    private void onBattleBack()
    {
        // Uses the current id, because this notice's body is not read.
        m_txt_honor.text = mHegemonyModel.DicHegemony[id].honor.ToString();
    }

    private void onCdClear()
    {
        // Recomputes from the model's CD and curtimecd and re-enables the countdown that Update
        // had switched off at zero.
        time_cd = (int)(mHegemonyModel.CD - (Time.realtimeSinceStartup - mHegemonyModel.curtimecd));
        isUpdate_cd = true;
    }

    private void onHegemonybattle()
    {
        // Same computation as onCdClear, run after a battle request succeeds so the new cooldown
        // starts counting.
        time_cd = (int)(mHegemonyModel.CD - (Time.realtimeSinceStartup - mHegemonyModel.curtimecd));
        isUpdate_cd = true;
    }

    /// <summary>
    /// Does a full redraw for the entry whose id is in the body: head card, energy, honor, rank,
    /// name, both timers, buffs and force labels.
    /// </summary>
    private void onInitHegemony(object obj)
    {
        id = int.Parse(obj.ToString());
        HegemonyVO vo =new HegemonyVO();
        vo = mHegemonyModel.DicHegemony[id];
        // The head card is built from the entry's own vo.id field, not from the dictionary key id.
        CardVO card = mStaticDataModel.InitCardVoById(vo.id);
        //cardhead
        this.m_btn_head.GetComponent<CardHeadBase>().vo = card;
        // Clears the gray state so the head shows as active once a card is assigned.
        m_btn_head.IsGray = false;
        this.m_txt_energy.text = vo.curenergy + "/" + vo.maxenergy;
        this.m_txt_honor.text = vo.honor.ToString();
        this.m_txt_rank.text = vo.rank.ToString();
        this.m_txt_name.text = vo.name;
        this.m_s_lvbar.value = (float)(vo.curenergy * 1.0 / vo.maxenergy);
        time_cd = (int)(mHegemonyModel.CD - (Time.realtimeSinceStartup - mHegemonyModel.curtimecd));
        isUpdate_cd = true;
        time_remain = (int)(vo.time - (Time.realtimeSinceStartup - mHegemonyModel.remainTime));
        isUpdate_remain = true;
        m_txt_at1.text = vo.buff1;
        m_txt_at2.text = vo.buff2;
        switch (vo.force1)
        {
            case 1:
                this.m_txt_force1.text = "御姐";
                break;
            case 2:
                this.m_txt_force1.text = "萝莉";
                break;
            case 3:
                this.m_txt_force1.text = "萌幼";
                break;
            case 4:
                this.m_txt_force1.text = "乙女";
                break;
            case 5:
                this.m_txt_force1.text = "御兄";
                break;
        }
        switch (vo.force2)
        {
            case 1:
                this.m_txt_force2.text = "御姐";
                break;
            case 2:
                this.m_txt_force2.text = "萝莉";
                break;
            case 3:
                this.m_txt_force2.text = "萌幼";
                break;
            case 4:
                this.m_txt_force2.text = "乙女";
                break;
            case 5:
                this.m_txt_force2.text = "御兄";
                break;
        }
    }

    public override void OnShow(object data)
    {
        // With null data, curId keeps its previous value, so the window reopens on the same entry.
        if (data != null)
        {
            curId = int.Parse(data.ToString());
        }
        // Cached values are shown first. The request's reply then arrives as mv_get_hegemony_succ
        // and triggers the full redraw in onInitHegemony.
        initHonor();
        mHegemonyModel.DoGetHegemonyAsk(curId);
    }

    private void initHonor()
    {
        // With no cached entry, id and the labels keep their old contents until the reply arrives.
        if (mHegemonyModel.DicHegemony.ContainsKey(curId))
        {
            id = curId;
            time_remain = (int)(mHegemonyModel.DicHegemony[curId].time - (Time.realtimeSinceStartup - mHegemonyModel.remainTime));
            isUpdate_remain = true;
            m_txt_energy.text = mHegemonyModel.DicHegemony[curId].curenergy + "/" + mHegemonyModel.DicHegemony[curId].maxenergy;
            m_s_lvbar.value = (float)(mHegemonyModel.DicHegemony[curId].curenergy * 1.0 / mHegemonyModel.DicHegemony[curId].maxenergy);
            m_txt_rank.text = mHegemonyModel.DicHegemony[curId].rank.ToString();
            m_txt_honor.text = mHegemonyModel.DicHegemony[curId].honor.ToString();
        }
    }

    public override void OnHide()
    {
        // isUpdate_cd is left as it is. If Update runs again with time_cd at 0, it writes "00:00"
        // and stops.
        isUpdate_remain = false;
        time_cd = 0;
        time_remain = 0;
        m_txt_cd.text = string.Empty;
        m_txt_time.text = string.Empty;
    }
}
