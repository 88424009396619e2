/*
 * Reward-list popup. OnShow takes a List<VIPMonthRewardVO> as data and builds one VIPMonthRLItem
 * per reward, and each card head opens a large card view. Hiding clears the list and the grid.
 */
using UnityEngine;
using Com.Game.Module;
using System.Collections.Generic;

public class CommonRewardWinMediator : GWindow
{

    /// <summary>
    /// 奖励的listGrid
    /// </summary>
    public GameObject grid_reward;

    public GameObject m_btn_back;

    List<VIPMonthRewardVO> list;

    public UIDraggablePanel m_drag_panel;
    // Use this for initialization
    void Awake()
    {
        UIEventListener.Get(m_btn_back).onClick += onbackClick;
    }

    void onbackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    void onCreatePage()
    {
        MyTools.DestroyChildren(grid_reward);

        foreach (VIPMonthRewardVO vo in list)
        {
            GameObject item = Common.res.AddChildLocal(grid_reward, "UI/Activity/VIPMonthRLItem");
            VIPMonthRLItem mVIPMonthRL = item.GetComponent<VIPMonthRLItem>();
            item.AddComponent<UIDragPanelContents>();
            // The card head gets the drag component too, so drags that start on it still scroll
            // the panel.
            mVIPMonthRL.m_card_head.AddComponent<UIDragPanelContents>();
            mVIPMonthRL.vo = vo;

            // This assignment replaces any earlier click handler on the card head instead of
            // adding one.
            UIEventListener.Get(mVIPMonthRL.m_card_head).onClick = onCardView;
        }
        grid_reward.GetComponent<UIGrid>().repositionNow = true;
    }

    void onCardView(GameObject go)
    {
        if (go.GetComponent<CardHeadStar>().vo != null)
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo);
    }

    public override void OnShow(object data)
    {
        // Data of any other type makes list null, and onCreatePage cannot iterate it.
        list = data as List<VIPMonthRewardVO>;

        onCreatePage();
    }

    public override void OnHide()
    {
        // list refers to the caller's object, so this empties the list that was passed in.
        list.Clear();
        MyTools.DestroyChildren(grid_reward);
    }
}
