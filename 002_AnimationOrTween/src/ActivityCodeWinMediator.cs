/*
 * Window for exchanging activation codes. OnShow asks ActivityModel for the page text, which comes
 * back through "mv_code_succ" and fills m_txt_info. The exchange button sends the typed code, and
 * "mv_get_activity_exchange_succ" shows a tip and resets the code label.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System.Collections;
using Com.Game.Module;
using System;

public class ActivityCodeWinMediator : GWindow,INoticeResponder
{
    ActivityModel mActivityModel;

    public UILabel m_txt_info;

    public UILabel m_txt_code;

    public GameObject m_btn_back;

    public GameObject m_s_exchange;

    private IList<string> _noticeList = new string[] {
                "mv_code_succ",
                "mv_get_activity_exchange_succ"};
    // Use this for initialization
	void Awake () {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_s_exchange).onClick += onExchangeClick;
	}

    void onExchangeClick(GameObject go)
    {
        // While the label still holds the placeholder "输入激活码", it counts as no input and nothing
        // is sent.
        if (m_txt_code.text != "输入激活码")
        {
            mActivityModel.DoGetActivityCodeExchangeAsk(m_txt_code.text);
        }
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
            case "mv_code_succ":
                // Body must be a string, or the cast throws.
                initPage((string)note.Body);
                break;
            case "mv_get_activity_exchange_succ":
                exchangeSucc();
                break;
            default:
                break;
        }
    }
    #endregion

    void exchangeSucc()
    {
        ShowTip.CallShowTip(
            null,
            Lang.Get(Lang.code_exchage_tip),
            false);
        // Restores the placeholder, which also blocks a resend until a new code is typed.
        m_txt_code.text = "输入激活码";
    }

    void initPage(string dec)
    {
        m_txt_info.text = dec; 
    }

    public override void OnShow(object data)
    {
        mActivityModel.DoGetActivityCodeAsk();
    }
    
}
