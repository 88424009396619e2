/*
 * Ghost-ship activity window. OnShow requests the ship data and formats the remaining time passed
 * in as data. The "mv_ship_succ" notice carries an int that is shown as-is in m_txt_per. Back
 * returns to the previous window.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System.Collections;
using Com.Game.Module;
using System;

public class ActivityGhostShipWinMediator : GWindow,INoticeResponder
{
    ActivityModel mActivityModel;

    public UILabel m_txt_per;

    public UILabel m_txt_time;

    public GameObject m_btn_back;

    private IList<string> _noticeList = new string[] {
                "mv_ship_succ"};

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
            case "mv_ship_succ":
                // Body must be a boxed int, or the unboxing cast throws.
                initPage((int)note.Body);
                break;
            default:
                break;
        }
    }
    #endregion


    void initPage(int per)
    {
        m_txt_per.text = per + "";
    }

    public override void OnShow(object data)
    {
        mActivityModel.DoGetActivityShipAsk();
        // data must be a boxed int, the remaining time in seconds; anything else makes this cast
        // throw.
        int time = (int)data;
        setTime(time);
    }

    void setTime(int time)
    { 
        // Up to 60 seconds shows seconds only. Above that, days, hours and minutes each appear
        // only when nonzero, and leftover seconds are dropped: 3725 gives "1小时2分钟" and 90061 gives
        // "1天1小时1分钟".
        if(time > 0)
        {
            m_txt_time.text = string.Empty;
            if(time <= 60)
            {
                m_txt_time.text += time + "秒";
                return;
            }
            int days = TimeSpan.FromSeconds(time).Days;
            int hours = TimeSpan.FromSeconds(time).Hours;
            int minutes = TimeSpan.FromSeconds(time).Minutes;
            if (days > 0)
            {
                m_txt_time.text += days + "天";
            }
            if (hours > 0)
            {
                m_txt_time.text += hours + "小时";
            }
            if (minutes > 0)
            {
                m_txt_time.text += minutes + "分钟";
            }
        }
        else if(time == -5)
        {
            m_txt_time.text = string.Empty;
        }
        else if (time < 0)
        {
            // Any negative time clears the label; exactly 0 matches no branch, so the earlier text
            // stays.
            m_txt_time.text = string.Empty;
        }
    }
    
}
