/*
 * Lets the player pick cards to break down into evo points, showing the point value of the
 * selection and the current total. Requests go through EvoModel and CardModel, and replies arrive
 * as notices that NotifyHandler routes. Manual picking is a chain: select button, full card list,
 * in-group card idxs, then a multi-select window. Its result fills the grid and asks for a point
 * value. Auto select fills the grid from the model's choice instead. selectIdxs holds the idxs
 * shown in the grid and is what the break request sends.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class MatBreakWinMediator : GWindow, INoticeResponder
{
    private EvoModel mEvoModel;

    private CardModel mCardModel;

    private PlayerModel mPlayerModel;

    public GameObject m_btn_back;

    public GameObject m_btn_dmat;

    public GameObject m_btn_auto;

    public GameObject m_btn_select;

    /// <summary>
    /// Point value of the current selection; reset to 0 after a break and on hide.
    /// </summary>
    public UILabel m_txt_showpoint;

    /// <summary>
    /// Current evo point total, taken from the model.
    /// </summary>
    public UILabel m_txt_point;

    public GameObject grid;

    private List<int> selectIdxs;

    /// <summary>
    /// Last card list from the card-list notice. The in-group notice filters it, so it must be set
    /// before that notice arrives.
    /// </summary>
    private List<CardVO> allCardVO;

    private IList<string> _noticeList = new[]
    {
        "mv_get_evo_mat_break_win_succ",
        "mv_get_evo_card_list_update",
        "mv_get_evo_mat_break_succ",
        "mv_get_evo_point_succ",
        "mv_card_in_group_update",
        "mv_get_mat_auto_select_succ",
    };

    private void Awake()
    {
        mEvoModel = Common.facade.RetrieveModel("EvoModel") as EvoModel;
        mCardModel = Common.facade.RetrieveModel("CardModel") as CardModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_dmat).onClick += onDmatClick;
        UIEventListener.Get(m_btn_select).onClick += onSelectClick;
        UIEventListener.Get(m_btn_auto).onClick += onAutoSelectClick;
        selectIdxs = new List<int>();
        allCardVO = new List<CardVO>();
    }

    private void onAutoSelectClick(GameObject go)
    {
        mEvoModel.DoGetMatAutoSelectAsk();
    }
    #region INoticeResponder 成员

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_evo_mat_break_win_succ":
                onEvoMatBreakWinBack((int)note.Body);
                break;
            case "mv_get_evo_card_list_update":
                onAllCardBack(note.Body as List<CardVO>);
                break;
            case "mv_get_evo_mat_break_succ":
                onEvoMatBreakBack();
                break;
            case "mv_get_evo_point_succ":
                onEvoPointBack((int)note.Body);
                break;
            case "mv_card_in_group_update":
                onGetCardsInGroupBack();
                break;
            case "mv_get_mat_auto_select_succ":
                onMatAutoSelectBack(note.Body as List<CardVO>);
                break;
        }
    }

    #endregion

    /// <summary>
    /// Builds the pick list from allCardVO, leaving out cards in specialCIds and cards with a
    /// superLv above 0. It then opens the multi-select window with the current selection and the
    /// in-group idxs. This runs on every in-group notice the window receives.
    /// </summary>
    private void onGetCardsInGroupBack()
    {
        List<object> tempList = new List<object>();
        for (int i = 0; i < allCardVO.Count; i++)
        {
            if (!mPlayerModel.specialCIds.Contains(allCardVO[i].id) && allCardVO[i].superLv == 0)
            {
                tempList.Add(allCardVO[i]);
            }
        }
        CommonSelectVO vo = new CommonSelectVO(CommonSelectVO.ECommonSelectMode.multiple,
             selectIdxs,
                 tempList, null, mCardModel.inGroupCardIdxs, onSelectCallBack);
        vo.isShowStarChoose = true;
        vo.isShowSelectAll = true;
        vo.isShowInGroup = false;
        Common.ui.SwitchWin("UI/Common/CommonSelectCardWin", vo, false);
    }
    /// <summary>
    /// Shows the point value returned for the selection sent by onSelectCallBack.
    /// </summary>
    private void onEvoPointBack(int point)
    {
        m_txt_showpoint.text = point.ToString();
    }

    private void onEvoMatBreakBack()
    {
        // The grid is reset only when the tip's callback runs.
        ShowTip.CallShowTip(evoMatCallBack, "分解卡牌完成！");
    }

    /// <summary>
    /// After a break, the selection and the point value are cleared, the total is refreshed from
    /// evoPoint, and the ten blank slots are put back.
    /// </summary>
    private void evoMatCallBack()
    {
        MyTools.DestroyChildren(grid);
        selectIdxs.Clear();
        m_txt_showpoint.text = "0";
        m_txt_point.text = mEvoModel.evoPoint.ToString();
        reSetGrid();
    }

    /// <summary>
    /// An empty auto list leaves the current grid and selection untouched and only shows a tip.
    /// </summary>
    private void onMatAutoSelectBack(List<CardVO> list)
    {
        if (list.Count > 0)
        {
            // The point value comes from the model's matPoint rather than from a separate point
            // request.
            m_txt_showpoint.text = mEvoModel.matPoint.ToString();
            selectIdxs.Clear();
            MyTools.DestroyChildren(grid);
            for (int i = 0; i < list.Count; i++)
            {
                GameObject item = Common.res.AddChildLocal(grid, "UI/Card/CardHead");
                CardHead ch = item.GetComponent<CardHead>();
                item.AddComponent<UIDragPanelContents>();
                ch.vo = list[i];
                UIEventListener.Get(item).onClick = onViewBigCard;
                selectIdxs.Add(ch.vo.idx);
                ch.m_btn_close.gameObject.SetActive(false);
            }
            grid.GetComponent<UIGrid>().repositionNow = true;
        }
        else
        {
            ShowTip.CallShowTip(null, "没有合适的1、2星卡牌！");
        }
    }

    private void onAllCardBack(List<CardVO> list)
    {
        // After the list is stored, the in-group idxs are requested; their notice continues the
        // chain in onGetCardsInGroupBack.
        allCardVO.Clear();
        allCardVO = list;
        mCardModel.DoGetEditCardIdxAsk();
    }

    /// <summary>
    /// Replaces the grid and selectIdxs with the picked cards in list order, then asks for their
    /// point value. For example, three picked cards give three heads and three idxs.
    /// </summary>
    private void onSelectCallBack(List<object> list)
    {
        selectIdxs.Clear();
        MyTools.DestroyChildren(grid);
        for (int i = 0; i < list.Count; i++)
        {
            GameObject item = Common.res.AddChildLocal(grid, "UI/Card/CardHead");
            CardHead ch = item.GetComponent<CardHead>();
            item.AddComponent<UIDragPanelContents>();
            ch.vo = list[i] as CardVO;
            UIEventListener.Get(item).onClick = onViewBigCard;
            selectIdxs.Add(ch.vo.idx);
            ch.m_btn_close.gameObject.SetActive(false);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
        // The reply arrives as the evo point notice and sets the point value label.
        mEvoModel.DoGetEvoPointAsk(selectIdxs);
    }

    private void onViewBigCard(GameObject go)
    {
        if (go.GetComponent<CardHead>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHead>().vo);
        }
    }

    private void onEvoMatBreakWinBack(int maxEvoNum)
    {
        m_txt_point.text = mEvoModel.evoPoint.ToString();
    }

    private void onSelectClick(GameObject go)
    {
        mEvoModel.DoGetAllCardsAsk();
    }

    private void onDmatClick(GameObject go)
    {
        // Breaking needs at least one card. The blank slots from reSetGrid add no idxs, so they
        // never count.
        if (selectIdxs.Count > 0)
        {
            mEvoModel.DoGetMatBreakAsk(selectIdxs);
        }
        else
        {
            ShowTip.CallShowTip(null, "至少要选择一张卡牌！");
        }
    }

    private void onBackClick(GameObject go)
    {
        // Back leads to the exchange window, which in turn opens this one.
        Common.ui.SwitchWin("UI/Evolution/MatExchangeWin");
    }

    public override void OnHide()
    {
        MyTools.DestroyChildren(grid);
        m_txt_showpoint.text = "0";
        m_txt_point.text = "0";
        selectIdxs.Clear();
    }

    /// <summary>
    /// Asks for the point total and shows ten blank slots until cards are chosen.
    /// </summary>
    public override void OnShow(object data)
    {
        mEvoModel.DoGetMatBreakWinAsk();
        reSetGrid();
    }

    /// <summary>
    /// Adds ten blank heads with their lock sprite hidden. It does not clear the grid, so the grid
    /// is emptied before it runs (by OnHide or evoMatCallBack).
    /// </summary>
    private void reSetGrid()
    {
        for (int i = 0; i < 10; i++)
        {
            GameObject item = Common.res.AddChildLocal(grid, "UI/Card/CardHead");
            item.AddComponent<UIDragPanelContents>();
            CardHead ch = item.GetComponent<CardHead>();
            ch.m_s_suo.gameObject.SetActive(false);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }
}
