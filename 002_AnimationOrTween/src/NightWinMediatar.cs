/*
 * Shows the night mode panel. When the model reports no cool-down, it shows the two start options
 * with their costs and durations; otherwise it shows a running countdown. OnShow asks
 * ChairmanModel for the state, and the mv_night_push_succ reply chooses between m_close and m_open
 * and loads the remaining seconds. Update then recomputes the remaining time each frame from
 * coolDownTime and the start stamp. It formats the time as hours:minutes:seconds, keeping hours
 * beyond 24, and switches back to the start options at zero.
 */
using UnityEngine;
using Game.FrameWork;
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class NightWinMediatar : GWindow, INoticeResponder
{
    public GameObject m_btn_back;
    public GameObject m_btn_zStart;
    public GameObject m_btn_bStart;
    public UILabel m_txt_costz;
    public UILabel m_txt_timez;
    public UILabel m_txt_costb;
    public UILabel m_txt_timeb;
    public UILabel m_txt_time;
    public GameObject m_open;
    public GameObject m_close;

    /// <summary>
    /// Starts true while time is 0, so the first Update before any notice shows a zero time, shows
    /// m_close and stops ticking.
    /// </summary>
    private bool isUpdate_time = true;
    private int time = 0;
    private ChairmanModel mChairmanModel;
    private GuildModel mGuildModel;
    private PlayerModel mPlayerModel;


    //------------------------------- MVC ---------------------------

    public NightWinMediatar()
    {

    }

    IList<string> _noticeList = new string[]
    {
        "mv_night_push_succ"
    };

    //------------------------------- MONO ---------------------------

    void Awake()
    {
        mChairmanModel = Common.facade.RetrieveModel("ChairmanModel") as ChairmanModel;
        mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_bStart).onClick += onBStartClick;
        UIEventListener.Get(m_btn_zStart).onClick += onZStartClick;
    }

    void Update()
    {
        if (isUpdate_time)
        {
            if (time > 0)
            {
                // Remaining seconds are coolDownTime minus the real time elapsed since curtimecd.
                time = (int)(mChairmanModel.coolDownTime - (Time.realtimeSinceStartup - mChairmanModel.curtimecd));
                int dSpan  = TimeSpan.FromSeconds(time).Days;
                // Days are folded into the hour field and each part is padded to two digits: 90061
                // seconds is 1 day, 1 hour, 1 minute and 1 second, and shows as 25:01:01.
                string hSpan = TimeSpan.FromSeconds(time).Hours + dSpan * 24 < 10 ? "0" + (TimeSpan.FromSeconds(time).Hours + dSpan * 24) : (TimeSpan.FromSeconds(time).Hours + dSpan * 24).ToString();
                string mSpan = TimeSpan.FromSeconds(time).Minutes < 10 ? "0" + TimeSpan.FromSeconds(time).Minutes : TimeSpan.FromSeconds(time).Minutes.ToString();
                string sSpan = TimeSpan.FromSeconds(time).Seconds < 10 ? "0" + TimeSpan.FromSeconds(time).Seconds : TimeSpan.FromSeconds(time).Seconds.ToString();
                m_txt_time.text = hSpan + ":" + mSpan + ":" + sSpan ;

            }
            else
            {
                // At zero the panel returns to the start options.
                m_txt_time.text = TimeSpan.FromSeconds(0).ToString();
                m_close.SetActive(true);
                m_open.SetActive(false);
                isUpdate_time = false;
            }
        }
    }


    // 自由开启
    void onZStartClick(GameObject go)
    {
        // Sends mode 1 for m_btn_zStart; mode 2 below is for m_btn_bStart.
        mChairmanModel.DoStartNightModelAsk(1);
    }

    // 弹压开启
    void onBStartClick(GameObject go)
    {
        mChairmanModel.DoStartNightModelAsk(2);
    }
    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(this.gameObject);
    }

    //------------------------------- MVC ---------------------------

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {

        switch (note.Type)
        {

            case "mv_night_push_succ":
                onNightPushSucc();
                break;
        }

    }

    void onNightPushSucc()
    {
        // A cool-down of exactly 0 means no mode is running, so costs and hour counts are shown
        // from PlayerModel.commonProps.
        if (mChairmanModel.coolDownTime == 0)
        {
            m_close.SetActive(true);
            m_open.SetActive(false);

            m_txt_costb.text = mPlayerModel.commonProps.bcost.ToString();
            m_txt_costz.text = mPlayerModel.commonProps.zcost.ToString();
            m_txt_timeb.text = "开启" + mPlayerModel.commonProps.btime + "小时黑夜模式";
            m_txt_timez.text = "开启" + mPlayerModel.commonProps.ztime + "小时黑夜模式";
        }
        else
        {
            m_close.SetActive(false);
            m_open.SetActive(true);
            time = (int)(mChairmanModel.coolDownTime - (Time.realtimeSinceStartup - mChairmanModel.curtimecd));
            // Ticking resumes only when time is left; the label is still written once below, so
            // the countdown shows at once without waiting for Update.
            if (time > 0)
            {
                isUpdate_time = true;
            }
            else
            {
                isUpdate_time = false;
            }
            int dSpan = TimeSpan.FromSeconds(time).Days;
            string hSpan = TimeSpan.FromSeconds(time).Hours + dSpan * 24 < 10 ? "0" + (TimeSpan.FromSeconds(time).Hours + dSpan * 24) : (TimeSpan.FromSeconds(time).Hours + dSpan * 24).ToString();
            string mSpan = TimeSpan.FromSeconds(time).Minutes < 10 ? "0" + TimeSpan.FromSeconds(time).Minutes : TimeSpan.FromSeconds(time).Minutes.ToString();
            string sSpan = TimeSpan.FromSeconds(time).Seconds < 10 ? "0" + TimeSpan.FromSeconds(time).Seconds : TimeSpan.FromSeconds(time).Seconds.ToString();
            m_txt_time.text = hSpan + ":" + mSpan + ":" + sSpan;
        }
    }

    public override void OnShow(object data)
    {
        // The panel fills in only after the mv_night_push_succ reply.
        mChairmanModel.DoStartNightModePushAsk();
    }
    public override void OnHide()
    {

    }
}
