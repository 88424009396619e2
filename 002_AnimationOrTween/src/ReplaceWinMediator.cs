/*
 * Card replacement screen: the player picks one card to replace on the left and one of several
 * offered slots on the right, then asks for the swap. All server traffic goes through
 * CardReplaceModel. Each button handler sends a request, and the matching success notification in
 * NotifyHandler updates the page. OnShow requests the page data, whose success rebuilds the slot
 * grid in InitPage, and OnHide tears the grid down and resets the chosen card, slot and selection.
 * A cooldown counter is recomputed every frame in Update from the model's cd and curtime.
 */
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using System;
using System.Collections.Generic;
using UnityEngine;

public class ReplaceWinMediator : GWindow, INoticeResponder
{
    private CardReplaceModel mCardReplaceModel;
    private StaticDataModel mStaticDataModel;

    public GameObject grid;
    public GameObject m_btn_back;
    public GameObject m_btn_reduce;
    public GameObject m_btn_choose;
    public GameObject m_btn_refresh;
    public GameObject m_btn_change;
    public GameObject m_btn_may;
    public SmallCardBase m_head;//大卡头像
    public UILabel m_txt_cd;
    public UILabel m_txt_sp;//碎片数量
    public UILabel m_txt_hls;//灰粒数量
    public UILabel m_txt_cost;

    /// <summary>
    /// Cards offered in the selection window, refilled whenever mv_get_five_card_list_succ brings a
    /// non-empty list.
    /// </summary>
    List<object> mCardVOList = new List<object>();
    /// <summary>
    /// Idx values handed to the selection window as already picked.
    /// </summary>
    List<int> selectedIdxs = new List<int>();
    /// <summary>
    /// Key of the chosen slot in mReplaceItemDic, -1 while none is chosen. onOpenClick also sets
    /// it, so that onGetCardSlot knows which slot was opened.
    /// </summary>
    int pos = -1;
    int chooseitem = -1;
    /// <summary>
    /// Maps a slot index to its ReplaceItem. InitPage rebuilds it with keys 0 up to
    /// cardReplaceList.Count - 1, matching each item's pos.
    /// </summary>
    Dictionary<int,ReplaceItem> mReplaceItemDic = new Dictionary<int, ReplaceItem>();

    /// <summary>
    /// Whether Update keeps refreshing the cooldown label.
    /// </summary>
    private bool updatetime;
    private int cd;

     
    /// <summary>
    /// Only these notifications reach NotifyHandler, and each one maps to one handler below.
    /// </summary>
    IList<string> _noticeList = new[]{
                                NewsType.MV.mv_get_card_replace_list_succ,
                                NewsType.MV.mv_get_card_replace_list_errorc,
                                NewsType.MV.mv_get_card_replace_cd_succ,
                                NewsType.MV.mv_get_card_replace_cd_clear_succ,
                                NewsType.MV.mv_get_five_card_list_succ,
                                NewsType.MV.mv_get_card_cost_succ,
                                NewsType.MV.mv_get_card_slot_succ,
                                NewsType.MV.mv_get_card_refresh_succ,
                                NewsType.MV.mv_get_refresh_succ
                            };

	protected void Awake()
	{
        // Both models are fetched once here and used by every handler, so Awake must run before
        // any click or notification.
        mCardReplaceModel = Common.facade.RetrieveModel("CardReplaceModel") as CardReplaceModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

         UIEventListener.Get(m_btn_back).onClick = onBackClick;
         UIEventListener.Get(m_btn_reduce).onClick = onReduceClick;
         UIEventListener.Get(m_btn_choose).onClick = onChooseClick;
         UIEventListener.Get(m_btn_refresh).onClick = onRefreshClick;
         UIEventListener.Get(m_btn_change).onClick = onChangeClick;
         UIEventListener.Get(m_btn_may).onClick = onMayClick;

    }
    void onMayClick(GameObject go)
    {
         // An id of 0 on the model's cardvo means no card to replace has been chosen yet.
         if (this.mCardReplaceModel.cardvo.id != 0)
         {
             Common.ui.SwitchWin("UI/Replace/ReplaceCardListWin", false);
         }
         else
         {
             ShowTip.CallShowTip(null, "请选择左边一张被置换的卡牌", false);
         }
    }
    void onChangeClick(GameObject go)
    {
        // The checks run in order: first a card on the left, then a slot on the right. The request
        // goes out only when slots exist, using the card id of the slot found by pos.
        if (this.mCardReplaceModel.cardvo.id == 0)
        {
            ShowTip.CallShowTip(null, "请选择左边一张被置换的卡牌", false);
            return;
        }
        if (this.pos == -1)
        {
            ShowTip.CallShowTip(null, "请选择右边一张要置换的卡牌", false);
            return;
        }
        if (this.mCardReplaceModel.cardvo.id != 0 && mReplaceItemDic.Count != 0)
        {
            mCardReplaceModel.DoGetReplaceAsk(this.mCardReplaceModel.cardvo.idx, mReplaceItemDic[pos].cardid);
        }
    }
    void onRefreshClick(GameObject go)
    {
        // Refreshes the offered cards for the chosen card's idx. An idx of 0 counts as nothing
        // chosen.
        if (this.mCardReplaceModel.cardvo.idx != 0)
        {
            mCardReplaceModel.DoGetReplaceReFreshAsk(this.mCardReplaceModel.cardvo.idx);
        }
        else
        {
            ShowTip.CallShowTip(null, "请选择左边一张被置换的卡牌", false);
        }
    }
    void onChooseClick(GameObject go)
    {
        // If a card is already chosen, picking again asks for confirmation first, because a new
        // list resets the refresh results. getCardList continues only when isOk is 1.
        if (this.mCardReplaceModel.cardvo.idx != 0)
        {
            Alert.ShowAlert(getCardList, "更新卡牌会重置刷新结果！", false);
        }
        else
        {
            mCardReplaceModel.DoGet5CardlistAsk();
        }
    }
    void getCardList(int isOk)
    {
        if (isOk == 1)
            mCardReplaceModel.DoGet5CardlistAsk();
    }
    void onReduceClick(GameObject go)
    {
        // Asks to cut the cooldown only while one is running. The reply carries the cost that
        // GetReplaceCD shows.
        if (this.mCardReplaceModel.cd > 0)
            mCardReplaceModel.DoGetReplaceCDAsk();
    }
    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(this.gameObject);
    }

    public IList<string> NotificationList()
    {
        return this._noticeList;
    }
    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case NewsType.MV.mv_get_card_replace_list_succ:
                InitPage();
                break;
            case NewsType.MV.mv_get_card_replace_list_errorc:
                InitPageError();
                break;
            case NewsType.MV.mv_get_card_replace_cd_succ:
                // The body is the integer cost of clearing the cooldown.
                GetReplaceCD((int)note.Body);
                break;
            case NewsType.MV.mv_get_card_replace_cd_clear_succ:
                ClearCD();
                break;
            case NewsType.MV.mv_get_five_card_list_succ:
                onUpdateCardList(note.Body as List<StBaseCard>);
                break;
            case NewsType.MV.mv_get_card_cost_succ:
                onGetCardCost();
                break;
            case NewsType.MV.mv_get_card_slot_succ:
                onGetCardSlot();
                break;
            case NewsType.MV.mv_get_card_refresh_succ:
                // The body holds the slot index at position 0 and its new card id at position 1.
                onGetCardRefresh(note.Body as List<int>);
                break;
            case NewsType.MV.mv_get_refresh_succ:
                onGetReplace();
                break;
        }
    }

    void InitPageError()
    {
        // A failed page load sends the player back to the previous window.
        Common.ui.WinBackToPre(this.gameObject);
    }

    void onGetReplace()
    {
        ShowTip.CallShowTip(null, "卡牌置换成功！", false);
        // After a successful swap, the chosen slot and card are cleared and the page data is
        // requested again, which rebuilds the grid through InitPage.
        this.pos = -1;
        mCardReplaceModel.cardvo = new CardVO();
        mCardReplaceModel.DoGetCardReplaceAsk();
    }

    void onGetCardRefresh(List<int> list)
    {
        ReplaceItem item = mReplaceItemDic[list[0]];
        item.cardid = list[1];
        mReplaceItemDic[list[0]].vo = item.vo;
    }
    void onGetCardSlot()
    {
        ReplaceItem item = mReplaceItemDic[pos];
        // Marks the slot stored in pos as opened (judge 1) and writes the vo back to the item.
        item.vo.judge = 1;
        mReplaceItemDic[pos].vo = item.vo;
        ShowTip.CallShowTip(null, "卡槽开启成功！", false);
    }
    void onGetCardCost()
    {
        m_txt_sp.text = " x " + mCardReplaceModel.needList[0];
        m_txt_hls.text = " x " + mCardReplaceModel.needList[1];
        m_txt_cost.text = " 置换费用：";
        // Costs above 10000 are divided by 10000 and shown with 万 appended. Costs of 10000 and
        // below are shown as they are.
        if (mCardReplaceModel.needList[2] > 10000)
        {
            m_txt_cost.text += mCardReplaceModel.needList[2] / 10000 + "万";
        }
        else
        {
            m_txt_cost.text += mCardReplaceModel.needList[2];
        }
    }
    void onUpdateCardList(List<StBaseCard> list)
    {
        if (list.Count != 0)
        {
            mCardVOList.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                CardVO vo = mStaticDataModel.InitCardVO(list[i]);
                // Only non-super cards whose static colour is gold or blue are offered.
                if (vo.superLv == 0)
                {
                    if (vo.localVO.color == (int)CardStaticVO.EColour.Gold || vo.localVO.color == (int)CardStaticVO.EColour.Blue)
                    {
                        mCardVOList.Add(vo);
                    }
                }
            }
            // The card already on the left is passed in as preselected.
            if (mCardReplaceModel.cardvo.id != 0)
            {
                selectedIdxs.Add(mCardReplaceModel.cardvo.idx);
            }
            // If no card passes the filter, the selection window is not opened and no tip is
            // shown.
            if (mCardVOList.Count > 0)
            {
                CommonSelectVO selectVo = new CommonSelectVO(CommonSelectVO.ECommonSelectMode.single, selectedIdxs, mCardVOList, null, null, onSelectCallBack);
                selectVo.isShowStarChoose = false;
                selectVo.isShowSelectAll = false;
                selectVo.isShowInGroup = false;
                Common.ui.SwitchWin("UI/Common/CommonSelectCardWin", selectVo, false);
            }
        }
        else
        {
            ShowTip.CallShowTip(null, "没有符合的卡牌", false);
        }
    }
    void onSelectCallBack(List<object> selectList)
    {
        if ( selectList.Count > 0 )
        {
            CardVO vo = (CardVO)selectList[0];
            // Picking the same card again changes nothing. A different card becomes the selection,
            // its cost is requested, and every slot's cardid is set to 0, which clears earlier
            // refresh results.
            if (this.mCardReplaceModel.cardvo.idx != vo.idx)
            {
                this.mCardReplaceModel.cardvo = vo;
                this.m_head.vo = vo;
                this.m_head.gameObject.SetActive( true );
                selectedIdxs.Clear();
                selectedIdxs.Add(vo.idx);
                mCardReplaceModel.DoGetCardReplaceCostAsk(vo.idx);
                for (int i = 0; i < mCardReplaceModel.cardReplaceList.Count; i++)
                {
                    ReplaceItem item = mReplaceItemDic[i];
                    item.cardid = 0;
                    mReplaceItemDic[i].vo = item.vo;
                }          
            }
           
        }
        else
        {
            // An empty selection only hides the head, and the model keeps its card.
            this.m_head.gameObject.SetActive( false );
        }
    }
    void ClearCD()
    {
        // Zeroes the model's cooldown as well as the label, and stops the ticking in Update.
        mCardReplaceModel.cd = 0;
        this.updatetime = false;
        this.m_txt_cd.text = "00:00";
    }

    void GetReplaceCD(int cost)
    {
        Confirm.ShowConfirm(callBackCd, "【冷却时间清零】", "需要花费 "+cost.ToString());
    }
    void callBackCd(int isOk)
    {
        if (isOk == 1)
        {
            mCardReplaceModel.DoClearReplaceCDAsk();
        }
    }

    public override void OnShow(object data)
    {
        // Announces the guide event, then asks for page data. The grid is built only when
        // mv_get_card_replace_list_succ arrives.
        Common.facade.SendNotification(NewsType.C.gevent,EGuideEvent.ReplaceEnter);
        mCardReplaceModel.DoGetCardReplaceAsk();
    }
    void InitPage()
    {
        // Old slot objects and keys are dropped first, so the keys restart at 0.
        MyTools.DestroyChildren(grid);
        mReplaceItemDic.Clear();
        onGetCardCost();

        if (mCardReplaceModel.cardvo.id != 0)
        {
            this.m_head.gameObject.SetActive(true);
            this.m_head.vo = mCardReplaceModel.cardvo;
        }
        else
        {
            this.m_head.gameObject.SetActive(false);
        }
        UIEventListener.Get(this.m_head.gameObject).onClick = onBigCardClick;
        // Remaining seconds are the model's cd minus the time elapsed since its curtime: cd 300
        // with curtime 100 at realtime 160 gives 240.
        cd = (int)(mCardReplaceModel.cd - (Time.realtimeSinceStartup - mCardReplaceModel.curtime));
        updatetime = true;
        // TimeSpan text has the form hh:mm:ss, and dropping the first three characters leaves
        // mm:ss, so 240 seconds shows "04:00".
        this.m_txt_cd.text = TimeSpan.FromSeconds(cd).ToString().Substring(3);
        for(int i=0;i<mCardReplaceModel.cardReplaceList.Count;i++)
        {
            GameObject item = Common.res.AddChildLocal(grid, "UI/Replace/ReplaceItem", true);
            ReplaceItem script = item.GetComponent<ReplaceItem>();
            script.pos = i;
            // cardsList is read with the same index as cardReplaceList, so it needs at least as
            // many entries.
            script.cardid = mCardReplaceModel.cardsList[i];
            script.vo = mCardReplaceModel.cardReplaceList[i];
            // Each handler finds its slot through the clicked object's parent ReplaceItem, so
            // these widgets must be direct children of the item root.
            UIEventListener.Get(script.m_btn_fdj).onClick = onItemCardClick;
            UIEventListener.Get(script.m_btn_open).onClick = onOpenClick;
            UIEventListener.Get(script.m_t_head.gameObject).onClick = onGouClick;
            mReplaceItemDic.Add(i, script);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }
    void onGouClick(GameObject go)
    {
        // Marks the clicked slot as chosen and every other slot as not chosen. Walking from 0 to
        // Count - 1 relies on the keys set in InitPage.
        pos = go.transform.parent.GetComponent<ReplaceItem>().pos;
        for (int i = 0; i < mReplaceItemDic.Count; i++)
        {
            if (i == pos)
                mReplaceItemDic[i].getChoose(1);
            else
                mReplaceItemDic[i].getChoose(0);
        }
    }
    void onOpenClick(GameObject go)
    {
        pos = go.transform.parent.GetComponent<ReplaceItem>().pos;
        // pos is stored before the request so that the reply handler opens the right slot.
        mCardReplaceModel.DoGetCardReplaceSlotAsk(pos);       
    }

    void onItemCardClick(GameObject go)
    {
        int cardId = go.transform.parent.GetComponent<ReplaceItem>().cardid;
        // A cardid of 0 means the slot holds no card, so no popup opens.
        if (cardId != 0)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", mStaticDataModel.InitCardVoById(cardId), false);
        }
    }
    void onBigCardClick(GameObject go)
    {
        if (this.mCardReplaceModel.cardvo.id != 0)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", this.mCardReplaceModel.cardvo, false);
        }
    }
    public override void OnHide()
    {
        MyTools.DestroyChildren(grid);
        updatetime = false;
        mReplaceItemDic.Clear();
        cd = 0;
        pos = -1;
        // Leaves the model with an empty card, so the next show starts with nothing chosen.
        mCardReplaceModel.cardvo = new CardVO();
        selectedIdxs.Clear();
    }
    void Update()
    {
        //计算CD时间
        if (updatetime)
        {
            // cd is recomputed only while the last value was positive. Once it reaches zero or
            // below, the label shows 00:00 and ticking stops until InitPage restarts it.
            if (cd > 0)
            {
                cd = (int)(mCardReplaceModel.cd - (Time.realtimeSinceStartup - mCardReplaceModel.curtime));
                this.m_txt_cd.text = TimeSpan.FromSeconds(cd).ToString().Substring(3);
            }
            else
            {
                this.m_txt_cd.text = TimeSpan.FromSeconds(0).ToString().Substring(3);
                updatetime = false;
            }
        }
    }
}
