/*
 * Shows pending friend requests as a scrolling list with accept and refuse buttons, plus a counter
 * of current friends against the allowed maximum. Opening the window only asks the model for the
 * request list, and the rows are rebuilt when the list-update notice arrives. Accept and refuse
 * clicks send the request to the model and hide the row at once, while the counter rises only when
 * the accept-success notice comes in. curnum carries that running count between notices and is
 * reset when the window hides.
 */
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Interfaces.Impl;
using UnityEngine;

public class GayApplyInfoWinMediator : GWindow, INoticeResponder
{
    public GameObject grid;
    public GameObject m_btn_back;
    public UILabel m_txt_num;
    private GayModel mGayModel;
    private PlayerModel mPlayerModel;

    public UIDraggablePanel m_drag_panel;
    bool resort = false;
    /// <summary>
    /// Numerator of the friend counter; set from the friend dictionary size on each rebuild and
    /// raised once per accepted request.
    /// </summary>
    int curnum;


    /// <summary>
    /// Notice types this window receives through NotifyHandler.
    /// </summary>
    private IList<string> _noticeList = new string[] {   
                EGayCmd.mv_gay_apply_list_update,
                EGayCmd.mv_accept_gay_apply_succ,
                };

    public GayApplyInfoWinMediator()
    {
    }

    void Awake()
    {
        mGayModel = Common.facade.RetrieveModel(EModel.GayModel) as GayModel;
        mPlayerModel = Common.facade.RetrieveModel(EModel.PlayerModel) as PlayerModel;
        UIEventListener.Get(m_btn_back).onClick = onBackClick;
    }

    void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin(EWindow.GayListWin);
    }

    #region Notice
    //--------------INoticeResponder---------------
    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case EGayCmd.mv_gay_apply_list_update:
                onUpdateApplyList();
                break;
            case EGayCmd.mv_accept_gay_apply_succ:
                onAcceptGayApply();
                break;
        }
    }

    #endregion

    void onAcceptGayApply()
    {
        // Raises the local count rather than recounting gayDic; with 4 friends and a maximum of
        // 10, one acceptance shows 5/10.
        curnum++;
        m_txt_num.text = curnum + "/" + mPlayerModel.heroVO.gayNum;
    }

    void onUpdateApplyList()
    {
        // The list is rebuilt from scratch: the scroll position resets and old rows are destroyed,
        // so rows and their click handlers never pile up.
        m_drag_panel.ResetPos();
        MyTools.DestroyChildren(grid);
        curnum = mGayModel.gayDic.Count;
        m_txt_num.text = mGayModel.gayDic.Count + "/" + mPlayerModel.heroVO.gayNum;
        foreach (GayVO vo in mGayModel.applyGayDic.Values)
        {
            GameObject go = Common.res.AddChildLocal(grid, EPrefab.GayApplyInfoItem);
            GayApplyInfoItem item = go.GetComponent<GayApplyInfoItem>();
			// Lets drags that start on a row scroll the enclosing draggable panel.
			go.AddComponent<UIDragPanelContents>();
            item.vo = vo;
            item.IsShow = true;
            // Handlers sit on the buttons themselves, so the click methods reach the row through
            // the button's parent transform.
            UIEventListener.Get(item.m_btn_accept).onClick += onGayAcceptClick;
            UIEventListener.Get(item.m_btn_refuse).onClick += onGayRefuseClick;
        }
        // Asks the grid to lay out the newly added rows.
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    void onGayAcceptClick(GameObject go)
    {
        GayApplyInfoItem item = go.transform.parent.GetComponent<GayApplyInfoItem>();
        mGayModel.DoAcceptGayApplyAsk(item.vo.id);
        // The row is only hidden and stays in the grid until the next rebuild destroys it.
        item.IsShow = false;
    }

    void onGayRefuseClick(GameObject go)
    {
        GayApplyInfoItem item = go.transform.parent.GetComponent<GayApplyInfoItem>();
        mGayModel.DoRefuseGayApplyAsk(item.vo.id);
        item.IsShow = false;
    }

    #region GWindow
    //-----------GWindow------------
    public override void OnHide()
    {
        MyTools.DestroyChildren(grid);
        curnum = 0;
    }

    public override void OnShow(object data)
    {
        // Only requests data; rows appear when the list-update notice returns.
        mGayModel.DoGetGayApplyListAsk();
    }

    #endregion
}
