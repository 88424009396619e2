/*
 * Lists the materials that can be bought with evo points and sends an exchange request when a
 * row's button is clicked. OnShow asks for the list, and the list notice rebuilds the grid and the
 * total. The row clicked last is kept in selectItem, so the exchange notice can update that row's
 * count. The other button opens the break window.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class MatExchangeWinMediator : GWindow, INoticeResponder
{
    private EvoModel mEvoModel;

    public GameObject m_btn_back;

    public GameObject grid;

    public UILabel m_txt_point;

    /// <summary>
    /// Row whose exchange was requested last; cleared in OnHide because its grid row is destroyed
    /// there.
    /// </summary>
    private MatItem selectItem;

    public GameObject m_btn_exchange;
    
    private IList<string> _noticeList = new[]
    {
        "mv_get_evo_mat_list_succ",
        "mv_get_evo_mat_exchange_succ",
    };

    private void Awake()
    {
        mEvoModel = Common.facade.RetrieveModel("EvoModel") as EvoModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_exchange).onClick += onMatExchangeClick;
    }

    private void onMatExchangeClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Evolution/MatBreakWin");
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
            case "mv_get_evo_mat_list_succ":
                onGetEvoMatListBack(note.Body as List<EvoMatVO>);
                break;
            case "mv_get_evo_mat_exchange_succ":
                onGetMatExcSucc((int)note.Body);
                break;
        }
    }

    #endregion

    private void onGetMatExcSucc(int num)
    {
        m_txt_point.text = mEvoModel.evoPoint.ToString();
        // With no clicked row (none yet, or cleared by OnHide), only the total and the tip update.
        if (selectItem!=null)
        {
            // The notice's number replaces the row's count label.
            selectItem.setNum(num);
        }
        ShowTip.CallShowTip(null, "兑换成功！");
    }

    private void onGetEvoMatListBack(List<EvoMatVO> list)
    {
        m_txt_point.text = mEvoModel.evoPoint.ToString();
        MyTools.DestroyChildren(grid);
        for (int i = 0; i < list.Count; i++)
        {
            GameObject item = Common.res.AddChildLocal(grid, "UI/Evolution/MatItem");
            MatItem mi = item.GetComponent<MatItem>();
            item.AddComponent<UIDragPanelContents>();
            mi.vo = list[i];
            // Assigned with =, so each new button has one handler.
            UIEventListener.Get(mi.m_btn_exc.gameObject).onClick = onDoExcMat;
            mi.m_btn_exc.AddComponent<UIDragPanelContents>();
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onDoExcMat(GameObject go)
    {
        // The row is found as the button's parent, so the button must stay a direct child of the
        // MatItem.
        selectItem = go.transform .parent.GetComponent<MatItem>();
        mEvoModel.DoGetMatExchangeAsk(selectItem.vo.id);
    }

    private void onBackClick(GameObject go)
    {
        // Passes 1 as the data for the card window.
        Common.ui.SwitchWin("UI/Evolution/EvoCardWin", 1);
    }

    public override void OnHide()
    {
        m_txt_point.text = "0";
        selectItem = null;
        MyTools.DestroyChildren(grid);
    }

    public override void OnShow(object data)
    {
        mEvoModel.DoGetMatListAsk();
    }
}
