/*
 * Official-event list window. OnShow requests the list, and "mv_get_activity_official_list_succ"
 * rebuilds the grid from activityOfficialList with one ActivityOffcialItem per event. Each row's
 * show button opens OfficialShowWin with that event's id. Hiding clears the grid.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System.Collections;
using Com.Game.Module;

public class ActivityOfficialWinMediator : GWindow , INoticeResponder
{
    ActivityModel mActivityModel;

    public GameObject m_btn_back;

    public GameObject grid;
    
    private IList<string> _noticeList = new string[] {
                    "mv_get_activity_official_list_succ"};
    // Use this for initialization
    void Awake()
    {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
    }

    

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    #region INoticeResponder
    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_activity_official_list_succ":
                onGetOfficialListSucc();
                break;
            default:
                break;
        }
    }
    #endregion

    void onGetOfficialListSucc()
    {
        // Clears old rows so repeated replies don't duplicate entries.
        MyTools.DestroyChildren(grid);
        foreach (ActivityOfficialVO avo in mActivityModel.activityOfficialList)
        {
            GameObject item = Common.res.AddChildLocal(grid, "UI/Activity/ActivityOfficialItem");
            ActivityOffcialItem mActivityOffcialItem = item.GetComponent<ActivityOffcialItem>();
            item.AddComponent<UIDragPanelContents>();

            mActivityOffcialItem.vo = avo;

            UIEventListener.Get(mActivityOffcialItem.m_btn_show.gameObject).onClick += onShowClick;
        }
        // Repositions once, after all rows are added.
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    void onShowClick(GameObject go)
    {
        // The show button must be a direct child of the row root, because the item is found
        // through its parent; the id becomes the next window's data.
        int id  = go.transform.parent.GetComponent<ActivityOffcialItem>().vo.id;

        Common.ui.SwitchWin("UI/Activity/OfficialShowWin", id);
    }

    public override void OnShow(object data)
    {
        mActivityModel.DoGetOfficialAsk();
    }
    public override void OnHide()
    {
        MyTools.DestroyChildren(grid);
    }
}
