/*
 * Shows the recharge-rebate activity window. OnShow shows the remaining time and sends a
 * pay-activity request using the second value it is given. When the "mv_get_pay_succ" notice
 * arrives, NotifyHandler passes its int body to onPaySucc, which fills the title, tip and per-tier
 * rebate text from the ActivityModel. OnHide blanks the title and list, so the next opening stays
 * empty until the reply arrives.
 */
using Game.FrameWork.Interfaces;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//-----------充值返利界面--------------
public class PaymentActivityWinMediator : GWindow, INoticeResponder
{
    private ActivityModel mActivityModel;    //活动数据管理者

    /// <summary>
    /// Notice names returned by NotificationList; NotifyHandler acts only on these.
    /// </summary>
    private IList<string> _noticeList = new[] { 
        "mv_get_pay_succ"
    };

    public GameObject m_btn_back;    //返回按钮

    public GameObject m_bg_time;         //倒计时背景
    public UILabel m_txt_pagename;    //活动名称
    public UILabel m_txt_info;   //显示信息
    public UILabel m_txt_tip;   //文字提示
    public UILabel m_txt_time;   //倒计时倒计时显示

    public PaymentActivityWinMediator()
    {
    }

    private void Awake()
    {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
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
            case "mv_get_pay_succ":
                // The body is cast straight to int, so the notice must carry a boxed int rebate
                // percentage.
                onPaySucc((int)note.Body);
                break;
            default:
                break;
        }
    }

    private void onPaySucc(int tip)
    {
        m_txt_pagename.text = "充值返利" + tip + "%";

        string temp = string.Empty;
        // A rate of exactly 300 gets the one-time wording; every other rate gets the
        // once-per-level wording. For example, tip 50 gives a title ending in 50% and the
        // per-level wording.
        if (tip == 300)
            temp = "，仅此一次";
        else
            temp = "，该等级内仅此一次";

        m_txt_tip.text = "除购买VIP以外所有的魔晶充值，将额外返利" + tip + "%" + temp;

        m_txt_info.text = string.Empty;

        // Writes one line per rebate entry, each ending in a newline, and appends the model's
        // warning text after the last line. The extra-gift part is added only when expendbeili is
        // non-zero, and the description part only when des is non-empty.
        for (int i = 0; i < mActivityModel.rebateList.Count; i++)
        {
            string temstr2 = string.Empty;
            if (mActivityModel.rebateList[i].expendbeili != 0)
            {
                temstr2 += "，额外赠送" + mActivityModel.rebateList[i].expendbeili + "魔晶";
            }

            if (mActivityModel.rebateList[i].des != string.Empty)
            {
                temstr2 += "，" + mActivityModel.rebateList[i].des;
            }

            string becomeStr = "充值" + mActivityModel.rebateList[i].rmb + "RMB（获得" + mActivityModel.rebateList[i].beili + "魔晶，返利" + mActivityModel.rebateList[i].expeand + "魔晶" + temstr2 + "）\n";

            m_txt_info.text += becomeStr;
        }

        m_txt_info.text += mActivityModel.payActivityWarningDes;
    }



    public override void OnShow(System.Object obj)
    {
        // Expects a List<int> with at least two values: [0] is the remaining time in seconds for
        // setTime, and [1] is the argument for the pay-activity request.
        List<int> temp = obj as List<int>;
        int time = temp[0];
        setTime(time);
        mActivityModel.DoGetActivityPayAsk(temp[1]);
    }

    public override void OnHide()
    {
        m_txt_pagename.text = " ";
        m_txt_info.text = string.Empty;
    }

    /// <summary>
    /// 倒计时
    /// </summary>
    /// <param name="time"></param>
    private void setTime(int time)
    {
        // Over 60 seconds, TimeSpan splits the time into days, hours and minutes, leaving out zero
        // parts and leftover seconds: 3700 gives 1 hour 1 minute, and 86400 gives 1 day only. A
        // time of exactly 0 matches no branch, so the label keeps its old text.
        if (time > 0)
        {
            m_txt_time.text = string.Empty;
            if (time <= 60)
            {
                m_txt_time.text += time + "秒";
            }
            else
            {
                int d = System.TimeSpan.FromSeconds(time).Days;

                int h = System.TimeSpan.FromSeconds(time).Hours;

                int m = System.TimeSpan.FromSeconds(time).Minutes;

                if (d > 0)
                {
                    m_txt_time.text += d + "天";
                }
                if (h > 0)
                {
                    m_txt_time.text += h + "小时";
                }
                if (m > 0)
                {
                    m_txt_time.text += m + "分钟";
                }
            }
        }
        else if (time == -2)
        {
            // -2 hides the whole countdown background; any other negative value only clears the
            // text.
            m_bg_time.gameObject.SetActive(false);
        }
        else if (time == -5)
        {
            m_txt_time.text = string.Empty;
        }
        else if (time < 0)
        {
            m_txt_time.text = string.Empty;
        }
    }
}
