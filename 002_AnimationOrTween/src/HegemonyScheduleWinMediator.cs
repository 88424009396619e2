/*
 * Lists the event's scheduled rounds. OnShow sends a schedule request, and its reply notice builds
 * one ScheduleItem per entry in the model's ScheduleList under grid. Each item's enter button
 * opens the battle window with that entry's rankId. OnHide destroys the items, so the next show
 * rebuilds the list rather than appending to it.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

public class HegemonyScheduleWinMediator : GWindow, INoticeResponder
{
    public GameObject m_btn_stone;
    public GameObject m_btn_rule;
    public GameObject m_btn_exchange;
    public GameObject m_btn_back;
    public GameObject grid;
    private HegemonyModel mHegemonyModel;
    private IList<string> _noticeList = new string[]{
        "mv_get_hegemony_schedule_succ"
    };

    private void Awake()
    {
        mHegemonyModel = Common.facade.RetrieveModel(typeof(HegemonyModel).Name) as HegemonyModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_exchange).onClick += onExchangeClick;
        UIEventListener.Get(m_btn_rule).onClick += onRuleClick;
        UIEventListener.Get(m_btn_stone).onClick += onStoneClick;

    }

    private void onStoneClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/StoneExchangeWin");
    }

    private void onRuleClick(GameObject go)
    {
        // The rule button opens the help window with a page name, not the rules window.
        Common.ui.SwitchWin("UI/Help/HelpWin", "help17.html");
    }

    private void onExchangeClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/MeritRewardListWin");
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/MainUI/MainUI");
    }


    public IList<string> NotificationList()
    {
        return this._noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_hegemony_schedule_succ":
                onScheduleSucc();
                break;
        } 
    }

    private void onScheduleSucc()
    {
        foreach (HegemonyScheduleVO vo in mHegemonyModel.ScheduleList)
        {
            GameObject item = Common.res.AddChildLocal(grid, "UI/Hegemony/ScheduleItem");
            var script = item.GetComponent<ScheduleItem>();
            // In NGUI, adding UIDragPanelContents lets a drag that starts on the item scroll the
            // enclosing panel.
            item.AddComponent<UIDragPanelContents>();
            script.vo = vo;
            // Uses assignment rather than +=, which replaces any click handler already on the
            // enter button.
            UIEventListener.Get(script.m_btn_enter.gameObject).onClick = onEnterClick;
         
        }
        // Asks UIGrid to lay out the new children on its next update rather than immediately.
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onEnterClick(GameObject go)
    {
        // Depends on the enter button being a direct child of the ScheduleItem object; otherwise
        // GetComponent returns null and reading vo throws.
        Common.ui.SwitchWin("UI/Hegemony/StarCraftWin", go.transform.parent.GetComponent<ScheduleItem>().vo.rankId);
    }

    public override void OnShow(object data)
    {
        mHegemonyModel.DoGetHegemonyScheduleAsk();
    }

    public override void OnHide()
    {
        // Unloads unused assets, then destroys the list items so the next show starts with an
        // empty grid.
        Common.res.UnloadUnusedAssets();
        MyTools.DestroyChildren(grid);
    }
}
