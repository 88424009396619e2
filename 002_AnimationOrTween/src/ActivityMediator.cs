/*
 * Main activity list window. OnShow requests the activity list and sets the welfare marker. The
 * "mv_get_activity_list_succ" notice rebuilds the grid from two model lists. Clicking a row or its
 * view button opens a window chosen by the activity's type. PushMsgModel keys 18 and 9 drive the
 * welfare marker and the cleanup done on leaving. A successful code exchange also shows a tip
 * here.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System.Collections;
using Com.Game.Module;
using System;

public class ActivityMediator : GWindow, INoticeResponder
{
    private int curId = -1;

    public GameObject m_btn_cancel;
    public GameObject m_btn_award;

    ActivityModel mActivityModel;

    public UIDraggablePanel m_drag_panel;

    public UIGrid grid;

    private IList<string> _noticeList = new string[] {
                "mv_get_activity_list_succ", "mv_welfare_close", "mv_get_activity_exchange_succ"};
    PushMsgModel mPushMsgModel;

    public UnityEngine.GameObject m_tip_fl;

    /// <summary>
    /// Number of activityList1 entries in the last rebuild; only those rows get the tip marker.
    /// </summary>
    private int numTips; 
    // Use this for initialization
    void Awake()
    {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
        UIEventListener.Get(m_btn_cancel).onClick += onCancelClick;
        UIEventListener.Get(m_btn_award).onClick += onAwardClick;

        UIEventListener.Get(m_btn_welfare).onClick += onWelfareClick;

    }

    GameObject exchange;

    public GameObject m_btn_welfare;
    void onWelfareClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Welfare/WelfareWin");
    }

    void onAwardClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Activity/AttendanceAwardsWin");
    }

    void onCancelClick(GameObject go)
    {
        // numTips is also 0 before any list reply arrives, so leaving early removes push-message
        // key 9 as well.
        if (numTips == 0 && mPushMsgModel.pushMsgDic.ContainsKey(9))
        {
            mPushMsgModel.pushMsgDic.Remove(9);
        }
        Common.ui.SwitchWin("UI/MainUI/MainUI");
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
            case "mv_get_activity_list_succ":
                onGetActivityList();
                break;
            case "mv_welfare_close":
                setFlTip();
                break;
            case "mv_get_activity_exchange_succ":
                ShowTip.CallShowTip(
                    null,
                    Lang.Get(Lang.code_exchage_tip),
                    false);
                break;
            default:
                break;
        }
    }
    #endregion

    float mTxtsHeight;

    void onGetActivityList()
    {
        // Reset and counted afresh on each rebuild, so onCancelClick sees the current count.
        numTips = 0;
        MyTools.DestroyChildren(grid.gameObject);
        // activityList1 rows come first and carry the tip marker; activityList2 rows follow
        // without it.
        foreach (ActivityTitleVO vo in mActivityModel.activityList1)
        {
            numTips++; 
            GameObject item = Common.res.AddChildLocal(grid.gameObject, "UI/Activity/ActivityItem");
            ActivityItem mActivityItem = item.GetComponent<ActivityItem>();
            // Lets a drag that starts on the row scroll the draggable panel.
            item.AddComponent<UIDragPanelContents>();

            // Setting vo fills the row's labels and starts loading its background.
            mActivityItem.vo = vo;

            mActivityItem.setActivityTip();

            UIEventListener.Get(mActivityItem.m_btn_view).onClick += onViewClick;

            UIEventListener.Get(item).onClick += onItemClick;
        }
        foreach (ActivityTitleVO vo in mActivityModel.activityList2)
        {
            GameObject item = Common.res.AddChildLocal(grid.gameObject, "UI/Activity/ActivityItem");
            ActivityItem mActivityItem = item.GetComponent<ActivityItem>();
            item.AddComponent<UIDragPanelContents>();

            mActivityItem.vo = vo;

            UIEventListener.Get(mActivityItem.m_btn_view).onClick += onViewClick;

            UIEventListener.Get(item).onClick += onItemClick;
        }

        // Repositions once, after the rows of both lists are added.
        grid.repositionNow = true;
    }

    void onItemClick(GameObject go)
    {
        // The row root carries ActivityItem, so a row click reads its vo directly.
        ActivityTitleVO vo = go.GetComponent<ActivityItem>().vo;
        if (vo != null)
        {
            showActivityInfo(vo);
        }
    }

    void showActivityInfo(ActivityTitleVO vo)
    {
        // Types 2 and 16, and any unknown type, open nothing. Type 9 opens the store item only
        // when param is nonzero. Type 14 stores the time on the model instead of passing it.
        // Several other types pass vo.time as the window's data.
        switch (vo.type)
        {
            case 1:
                Common.ui.SwitchWin("UI/Activity/FirstPayWin");
                break;
            case 2:
                break;
            case 3:
                // The payment window receives time at index 0 and id at index 1.
                List<int> sigList = new List<int>();
                sigList.Add(vo.time);
                sigList.Add(vo.id);
                Common.ui.SwitchWin("UI/Activity/PaymentActivityWin", sigList);
                break;
            case 4:
                Common.ui.SwitchWin("UI/Activity/PickCardASLWin");
                break;
            case 5:
                Common.ui.SwitchWin("UI/Activity/VIPTenWin", vo.time);
                break;
            case 6:
                Common.ui.SwitchWin("UI/Activity/VIPWeekCardWin");
                break;
            case 7:
                Common.ui.SwitchWin("UI/Activity/VIPWageWin", vo.time);
                break;
            case 8:
                Common.ui.SwitchWin("UI/Activity/GhostShipActivityWin", vo.time);
                break;
            case 9:
                if (vo.param != 0)
                {
                    Common.ui.SwitchWin("UI/Store/StoreItemInfoWin", vo.param);
                }
                break;
            case 10:
                Common.ui.SwitchWin("UI/Activity/ActivityCodeExchangeWin");
                break;
            case 11:
                Common.ui.SwitchWin("UI/Activity/ActivityOfficialWin");
                break;
            case 12:
                Common.ui.SwitchWin("UI/Activity/JumpBattleActivityWin");
                break;
            case 13:
                Common.ui.SwitchWin("UI/Activity/FiveStarsWarWin", vo.time);
                break;
            case 14:
                mActivityModel.monthCardTime = vo.time;
                Common.ui.SwitchWin("UI/Activity/VIPMonthCardWin");
                break;
            case 15:
                Common.ui.SwitchWin("UI/Activity/SeaRewardWin", vo.time);
                break;
            case 17:
                Common.ui.SwitchWin("UI/Activity/ActivityRebatesWin");
                break;
            case 18:
                Common.ui.SwitchWin("UI/Activity/SeaTreasureWin", vo.time);
                break;
            case 19:
                Common.ui.SwitchWin("UI/Activity/GodsendCardWin");
                break;
            case 20:
                Common.ui.SwitchWin("UI/Activity/VIPRevelIslandWin", vo.time);
                break;
            default:
                break;
        }
    }

    void onViewClick(GameObject go)
    {
        // The view button must be a direct child of the row root, because the row is found through
        // its parent.
        ActivityTitleVO vo = go.transform.parent.GetComponent<ActivityItem>().vo;
        if (vo != null)
        {
            showActivityInfo(vo);
        }
    }

    void OnExchangeClick(GameObject go)
    {
        string code = go.transform.parent.GetComponentInChildren<UILabel>().text;
        mActivityModel.DoGetActivityCodeExchangeAsk(code);
    }

    public override void OnShow(object data)
    {
        mActivityModel.DoGetActivityListAsk();
        // The welfare marker is set from cached push messages right away, without waiting for the
        // list reply.
        setFlTip();
    }

    void setFlTip()
    {
        // The marker shows while key 18 is present; "mv_welfare_close" runs this check again.
        if (mPushMsgModel.pushMsgDic.ContainsKey(18))
        {
            m_tip_fl.SetActive(true);
        }
        else
        {
            m_tip_fl.SetActive(false); 
        }
    }
    public override void OnHide()
    {
        // Cleared on hide; the next OnShow rebuilds the grid when the list reply arrives.
        MyTools.DestroyChildren(grid.gameObject);
    }
}
