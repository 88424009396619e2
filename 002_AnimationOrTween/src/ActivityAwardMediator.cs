/*
 * Shows a month of daily awards. OnShow asks ActivityModel for the award data, and the
 * "mv_get_award_succ" notice rebuilds the grid from mActivityModel.awardList. Each entry is a
 * DayList prefab that gets a day number and is marked as got or not by comparing its position with
 * curday. Each entry's card head opens a large card popup when clicked. Back switches to the
 * activity window, and hiding clears the grid.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System.Collections;
using Com.Game.Module;
using System;

public class ActivityAwardMediator : GWindow,INoticeResponder
{
    public GameObject m_btn_back;
    ActivityModel mActivityModel;
    public UILabel m_txt_month;
    public GameObject grid;

    private IList<string> _noticeList = new string[] {
                "mv_get_award_succ"};
    // Use this for initialization
	void Awake () {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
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
            case "mv_get_award_succ":
                onGetAwardBack();
                break;
            default:
                break;
        }
    }
    #endregion

    void onGetAwardBack()
    {
        // Clears earlier entries so repeated notices don't stack rows.
        MyTools.DestroyChildren(grid);
        int i = 0;
        foreach (AwardVO vo1 in mActivityModel.awardList)
        {
            // A local copy for each pass, so each load callback captures its own award.
            AwardVO vo = vo1;
            Common.res.AddChild(grid, "UI/Activity/daylist", true, (go) =>
            {
                GameObject item = go;
                DayList mDayList = item.GetComponent<DayList>();
                item.AddComponent<UIDragPanelContents>();
                mDayList.UpdateVO(vo);
                // i counts finished callbacks, not loop passes, so day numbers follow the order in
                // which the callbacks run.
                mDayList.SetDay((i + 1).ToString());

                // With curday 3, the entry at i 2 (shown as day 3) animates, and the entries at 0,
                // 1 and 2 are marked as got.
                if (i == mActivityModel.curday - 1)
                {
                    mDayList.PlayAnimation();
                }

                if (i < mActivityModel.curday)
                {
                    mDayList.IsGet = true;
                }
                else
                {
                    mDayList.IsGet = false;
                }
                i = i + 1;

                UIEventListener.Get(mDayList.m_card_head).onClick += onCardClick;

                // i was just incremented, so it equals awardList.Count only in the last callback,
                // and the grid repositions once all entries exist.
                if (i == mActivityModel.awardList.Count)
                {
                    grid.GetComponent<UIGrid>().repositionNow = true;
                }
            });

        }

        m_txt_month.text = mActivityModel.curmonth + "月";
    }

    void onDaylistLoaded(GameObject go)
    {
        
    }

    void onCardClick(GameObject go)
    {
        if (go.GetComponent<CardHeadStar>().vo != null)
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo);
    }

    void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Activity/ActivityWin");
    }

    public override void OnShow(object data)
    {
        mActivityModel.DoGetAwardAsk();
    }
    public override void OnHide()
    {
        MyTools.DestroyChildren(grid);
    }
}
