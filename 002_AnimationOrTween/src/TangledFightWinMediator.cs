/*
 * Runs the free-fight opponent list with a fight cooldown. OnShow and refresh ask the tangled
 * model for opponents, and the list notification recomputes the cooldown, updates the reward and
 * win-rate texts and rebuilds one TangledFightItem per opponent. The cooldown lives in time,
 * derived from the model's Cd and curTime, and Update counts it down while isUpdate is set.
 * Fighting and clearing are gated on it. Clearing runs as a cost request, then a confirm dialog,
 * then a clear request, and the clear notification recomputes the cooldown.
 */
using Game.FrameWork.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TangledFightWinMediator : GWindow, INoticeResponder
{

    private TangledModel mTangledModel;
    private IList<string> _noticeList = new string[] { "mv_tangled_firght_succ", "mv_apply_free_fight_succ", "mv_free_cd_clear_succ", "mv_free_cd_cost_succ", "mv_get_free_lifecard_reward_succ", "mv_get_free_fight_result_succ" };
    public GameObject grid;
    public GameObject m_btn_back;
    public GameObject m_btn_cd;
    public GameObject m_btn_refresh;
    public UILabel m_txt_cdnum;
    public UILabel m_txt_lan_info;
    /// <summary>
    /// Remaining cooldown in whole seconds; 0 or less lets a fight start.
    /// </summary>
    private int time = 0;
    /// <summary>
    /// While true, Update redraws the countdown. It starts true, so the first frame shows zero and
    /// stops; setCd turns it back on.
    /// </summary>
    private bool isUpdate = true;
    public UILabel m_txt_succ;
    public UILabel m_txt_fighttime;
    public GameObject m_btn_getReward;

    void Awake()
    {
        mTangledModel = Common.facade.RetrieveModel("TangledModel") as TangledModel;

        UIEventListener.Get(this.m_btn_back).onClick += this.onBackClick;
        UIEventListener.Get(this.m_btn_refresh).onClick += this.onRefreshClick;
        UIEventListener.Get(this.m_btn_cd).onClick += this.onClearCDClick;
        UIEventListener.Get(this.m_btn_getReward).onClick += this.onBtnGetRewardClick;
    }

    void onBtnGetRewardClick(GameObject go)
    {
        mTangledModel.DoGetFreeLifeCardRewardsAsk();
    }

    void Update()
    {
        if (isUpdate)
        {
            if (time > 0)
            {
                // Recomputed from real time each frame rather than decremented, e.g. Cd 300 with
                // 120 s elapsed since curTime gives 180.
                time = (int)(mTangledModel.Cd - (Time.realtimeSinceStartup - mTangledModel.curTime));
                // Substring(3) drops the hours part of the hh:mm:ss text, so 125 s shows as 02:05.
                m_txt_cdnum.text = TimeSpan.FromSeconds(time).ToString().Substring(3);
            }
            else
            {
                m_txt_cdnum.text = TimeSpan.FromSeconds(0).ToString().Substring(3);
                isUpdate = false;
            }
        }
    }

    private void onClearCDClick(GameObject go)
    {
        // Asks for the clear cost only while a cooldown is running.
        if (time > 0)
        {
            mTangledModel.DoGetFreeCdClearCostAsk();
        }
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Corsair/CorsairWin");
    }

    private void onRefreshClick(GameObject go)
    {
        mTangledModel.DoGetTangledFirghtAsk();
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_tangled_firght_succ":
                this.onGetTangledFirghtList();
                break;
            case "mv_apply_free_fight_succ":
                this.onApplyFightSucc();
                break;
            case "mv_free_cd_clear_succ":
                this.onCdClearSucc();
                break;
            case "mv_free_cd_cost_succ":
                this.onCdCost((int)note.Body);
                break;
            case "mv_get_free_lifecard_reward_succ":
                this.setTopTip();
                break;
            case "mv_get_free_fight_result_succ":
                this.setTopTip();
                break;
        }
    }

    private void onCdCost(int beili)
    {
        // The confirm callback receives 1 when the player accepts, and it then sends the clear
        // request.
        Confirm.ShowConfirm(callBack, "【冷却时间清零】", "需要花费 " + beili);
    }

    void callBack(int isOk)
    {
        if (isOk == 1)
        {
            mTangledModel.DoGetTangledCdClearAsk();
        }
    }

    private void onCdClearSucc()
    {
        setCd();
    }

    private void onApplyFightSucc()
    {
        setCd();
    }

    private void onGetTangledFirghtList()
    {
        setCd();
        setTopTip();
        // Old rows are destroyed first so a refresh does not stack duplicates.
        MyTools.DestroyChildren(grid.gameObject);
        foreach (TangledVO vo in mTangledModel.tangledList)
        {
            GameObject o = Common.res.AddChildLocal(grid, "UI/Corsair/TangledFightItem");
            TangledFightItem item = o.GetComponent<TangledFightItem>();
            // Lets a drag on a row scroll the containing NGUI panel.
            o.AddComponent<UIDragPanelContents>();
            item.UpDateVO(vo);
            UIEventListener.Get(item.m_btn_fight).onClick += onFightClick;
        }
        // Asks the grid to lay out the new rows.
        this.grid.GetComponent<UIGrid>().repositionNow = true;
    }

    void setTopTip()
    {
        if (mTangledModel.freeReward.isget == 0)
        {
            m_txt_lan_info.text = "无差别战金币奖励每天 " + mTangledModel.GiveTime + " 发放," + "再胜利" + mTangledModel.freeReward.nextnum + "场能领取[ffff00]卷轴[-]x" + mTangledModel.freeReward.lifecard;
        }
        else
        {
            m_txt_lan_info.text = "无差别战金币奖励每天 " + mTangledModel.GiveTime + " 发放," + "可领取[ffff00]卷轴[-]x" + mTangledModel.freeReward.num;
        }
        // With no fights the rate is 0%, and the method returns before the fight count label is
        // written.
        if (mTangledModel.myFightTimes == 0)
        {
            m_txt_succ.text = "0%";
            return;
        }
        // The rate is cut at the decimal point rather than rounded, e.g. 2 wins in 3 fights gives
        // 66.66667 and shows 66%.
        int xidian = ((mTangledModel.mySuccTime * 100f) / mTangledModel.myFightTimes).ToString().IndexOf(".");
        if (xidian == -1)
        {
            m_txt_succ.text = (mTangledModel.mySuccTime * 100f) / mTangledModel.myFightTimes + "%";
        }
        else
        {
            m_txt_succ.text = ((mTangledModel.mySuccTime * 100f) / mTangledModel.myFightTimes).ToString().Substring(0, xidian) + "%";
        }
        m_txt_fighttime.text = mTangledModel.myFightTimes + "";
    }

    void setCd()
    {
        time = (int)(mTangledModel.Cd - (Time.realtimeSinceStartup - mTangledModel.curTime));
        isUpdate = true;
    }

    void onFightClick(GameObject go)
    {
        if (time > 0)
        {
            ShowTip.CallShowTip(null, Lang.Get(Lang.fight_tip), false);
            return;
        }
        // The item is found on the button's parent, so the fight button must be a direct child of
        // the TangledFightItem object; the opponent's rank identifies the target.
        mTangledModel.DoApplyFreeFightAsk(go.transform.parent.GetComponent<TangledFightItem>().mvo.rank);
    }

    public override void OnShow(object data)
    {
        this.mTangledModel.DoGetTangledFirghtAsk();
    }

    public override void OnHide()
    {
        MyTools.DestroyChildren(grid.gameObject);
        this.m_txt_lan_info.text = string.Empty;
        this.m_txt_fighttime.text = string.Empty;
        this.m_txt_succ.text = string.Empty;
    }
}
