/*
 * Shows the current wanted player. OnShow asks the meeting model for the data, and the wanted
 * notification fills the name, avatar and level requirement from MainUIModel.wantedVO. Update
 * keeps a count-up timer made of wantedVO.time plus the real time elapsed since the model's
 * curTime, until the value reaches the cap. The more button opens the top ten ranking once the
 * level gate allows it.
 */
using Game.FrameWork.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WantedWinMediator : GWindow, INoticeResponder
{
    private IList<string> _noticeList = new string[] { "mv_wanted_win_succ" };
    private MeetingModel mMeetingModel;
    private MainUIModel mMainUIModel;
    private PlayerModel mPlayerModel;
    private StaticDataModel mStaticDataModel;

    public GameObject m_btn_more;
    public GameObject m_btn_back;
    public UITexture m_t_face;
    public UILabel m_txt_time;
    public UILabel m_txt_lv;
    public UILabel m_txt_name;
    /// <summary>
    /// Elapsed seconds shown by the timer, recomputed each frame.
    /// </summary>
    private int time = 0;
    private bool isUpdate = true;

    void Awake()
    {
        mMainUIModel = Common.facade.RetrieveModel("MainUIModel") as MainUIModel;
        mMeetingModel = Common.facade.RetrieveModel("MeetingModel") as MeetingModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        UIEventListener.Get(this.m_btn_back).onClick += this.onBackClick;
        UIEventListener.Get(this.m_btn_more).onClick += this.onMoreClick;
    }

    void Update()
    {
        if (isUpdate)
        {
            m_txt_time.text = string.Empty;
            // 8553600 is 99 × 86400 seconds; at or past it a fixed label is shown and updating
            // stops.
            if (mMainUIModel.wantedVO.time >= 8553600)
            {
                m_txt_time.text = "99天+";
                isUpdate = false;
            }
            else
            {
                // Counts up, e.g. time 100 with 20 s elapsed shows 120 s.
                time = mMainUIModel.wantedVO.time + (int)(Time.realtimeSinceStartup - mMainUIModel.curTime);
                int day = TimeSpan.FromSeconds(time).Days;
                // TimeSpan text takes the d.hh:mm:ss form only when there are days, e.g. 90061 s
                // gives 1.01:01:01. The part after the dot is kept and the day count is written
                // separately.
                int index = TimeSpan.FromSeconds(time).ToString().IndexOf('.');
                if (day > 0)
                {
                    m_txt_time.text = day + "天" + TimeSpan.FromSeconds(time).ToString().Substring(index + 1);
                }
                else
                {
                    m_txt_time.text = TimeSpan.FromSeconds(time).ToString();
                }

                isUpdate = true;
            }
        }
    }

    private void onMoreClick(GameObject go)
    {
        // The required level for function 25 is checked only when it is configured; a missing
        // entry lets any player through.
        if (mStaticDataModel.lvfunctionDic.ContainsKey(25) && mStaticDataModel.lvfunctionDic[25] > mPlayerModel.playerVO.level)
        {
            ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[25] + "级开放", false);
            return;
        }
        Common.ui.SwitchWin("UI/Corsair/RankTopTenWin");
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/MainUI/MainUI");
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_wanted_win_succ":
                this.onWantedWin();
                break;
        }
    }

    private void onWantedWin()
    {
        m_txt_name.text = mMainUIModel.wantedVO.nick;
        int head = mMainUIModel.wantedVO.avatar;
        Common.res.GetHeadL(head + 20000, (UnityEngine.Object asset) =>
        {
            this.m_t_face.mainTexture = asset as Texture;
        });
        m_txt_time.text = string.Empty;
        // The same cap check as in Update, so a capped value never starts the timer.
        if (mMainUIModel.wantedVO.time >= 8553600)
        {
            m_txt_time.text = "99天+";
            isUpdate = false;
        }
        else
        {
            isUpdate = true;
        }
        this.m_txt_lv.text = "只有世界排名前 " + mMainUIModel.wantedVO.lv + " 的人才可以挑战天帝";
    }

    public override void OnShow(object data)
    {
        this.mMeetingModel.DoGetWantedWinAsk();
    }

    public override void OnHide()
    {
        // Clears the timer text so a stale value is not shown before the next notification.
        this.time = 0;
        this.m_txt_time.text = string.Empty;
    }
}
