/*
 * Lists players that can be added. OnShow and the refresh button ask GayModel for a list, the
 * search button asks for matches to the typed name, and both replies rebuild the grid from
 * searchGayDic. Each row's add button sends an apply request and hides itself. Rows already in
 * gayDic, or carrying the player's own nick, show no button. The count label shows the gayDic size
 * against the hero's gayNum.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class GayAddListWinMediator : GWindow, INoticeResponder
{
    public GameObject grid;
    public GameObject m_btn_back;

    public GameObject m_btn_refresh;

    public GameObject m_btn_search;

    public UILabel m_txt_num;

    public UILabel m_txt_name;

    public UIDraggablePanel m_drag_panel;

    private GayModel mGayModel;

    private PlayerModel mPlayerModel;

    private bool resort;

    private IList<string> _noticeList = new[]
    {
        "mv_gay_refresh_list_update",
        "mv_get_search_list_update",
    };

    private void Awake()
    {
        mGayModel = Common.facade.RetrieveModel("GayModel") as GayModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        // Assigned with =, so each button keeps one handler.
        UIEventListener.Get(m_btn_back).onClick = onBackClick;
        UIEventListener.Get(m_btn_search).onClick = onSearchClick;
        UIEventListener.Get(m_btn_refresh).onClick = onRefreshClick;
    }

    private void onSearchClick(GameObject go)
    {
        mGayModel.DoGetGaySearchListAsk(m_txt_name.text);
    }

    private void onRefreshClick(GameObject go)
    {
        mGayModel.DoGetGayRefreshListAsk();
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_gay_refresh_list_update":
                onUpdateApplyList();
                break;
            case "mv_get_search_list_update":
                onSearchListUpdate();
                break;
        }
    }

    /// <summary>
    /// Search results are shown exactly like a refresh, since both read searchGayDic.
    /// </summary>
    private void onSearchListUpdate()
    {
        onUpdateApplyList();
    }

    private void onUpdateApplyList()
    {
        // For example, 12 entries in gayDic and a gayNum of 30 give "12/30".
        m_txt_num.text = mGayModel.gayDic.Count + "/" + mPlayerModel.heroVO.gayNum;
        MyTools.DestroyChildren(grid);
        m_drag_panel.ResetPos();
        foreach (GayVO vo in mGayModel.searchGayDic.Values)
        {
            GameObject item = Common.res.AddChildLocal(grid, "UI/Gay/GayAddItem");
            GayAddItem ei = item.GetComponent<GayAddItem>();
            item.AddComponent<UIDragPanelContents>();
            ei.vo = vo;
            // Every row starts with its button shown; the two checks below may hide it again.
            ei.IsShow = true;
            UIEventListener.Get(ei.m_btn_add).onClick += onAddGayClick;
            // A player already in gayDic cannot be added again.
            if (mGayModel.gayDic.ContainsKey(vo.id))
            {
                ei.IsShow = false;
            }
            // The player's own entry is found by comparing names with the player's nick.
            if (ei.vo.name.Equals(mPlayerModel.baseProps.nick))
            {
                ei.IsShow = false;
            }
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onAddGayClick(GameObject go)
    {
        // The button is hidden before the request goes out, so the same row cannot be clicked
        // twice. The id is sent as text, together with 1.
        go.transform.parent.GetComponent<GayAddItem>().IsShow = false;
        mGayModel.DoApplyGayAsk(1, go.transform.parent.GetComponent<GayAddItem>().vo.id.ToString());
    }

    public override void OnHide()
    {
        MyTools.DestroyChildren(grid);
    }

    public override void OnShow(object data)
    {
        // Each show asks for a fresh list; the grid is filled when the refresh notice arrives.
        mGayModel.DoGetGayRefreshListAsk();
    }
}
