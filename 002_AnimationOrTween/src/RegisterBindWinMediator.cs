/*
 * Form for binding the device to a new account name and password. The bind button checks the
 * fields, saves the name and password to PlayerPrefs and sends the bind request. The
 * "mv_get_dev_bind_back" notice shows a tip whose handler sets preWin to the personal info window
 * and goes back. The labels are cleared on both show and hide.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System.Collections;
using Com.Game.Module;
using System;

public class RegisterBindWinMediator : GWindow,INoticeResponder
{
    public GameObject m_btn_bind;

    public UILabel m_txt_name;

    public UILabel m_txt_pwd1;

    public UILabel m_txt_pwd2;

    public UIInput m_input_name;

    public UIInput m_input_pwd1;

    public UIInput m_input_pwd2;

    public GameObject m_btn_back;

    AccountBindModel mAccountBindModel;

    private IList<string> _noticeList = new string[] {
                "mv_get_dev_bind_back" };

    // Use this for initialization
	void Awake () {
        mAccountBindModel = Common.facade.RetrieveModel("AccountBindModel") as AccountBindModel;
        UIEventListener.Get(m_btn_bind).onClick += onBindClick;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
	}

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    void onBindClick(GameObject go)
    {
        // The name and first-password checks read the labels, while the match check compares the
        // input values; each failed check shows its own tip and stops.
        if (m_txt_name.text == string.Empty)
        {
            ShowTip.CallShowTip(null, Lang.Get(Lang.register_tip_1), false);
            return;
        }
        if (m_txt_pwd1.text == string.Empty)
        {
            ShowTip.CallShowTip(null, Lang.Get(Lang.register_tip_2), false);
            return;
        }
        if (m_input_pwd2.value != m_input_pwd1.value)
        {
            ShowTip.CallShowTip(null, Lang.Get(Lang.register_tip_3), false);
            return;
        }

        // Saved under "username" and "pwd" before the request is sent, whatever its outcome.
        PlayerPrefs.SetString("username", m_txt_name.text);
        PlayerPrefs.SetString("pwd", m_input_pwd1.value);

        mAccountBindModel.DoGetDevBindAsk(m_txt_name.text, m_input_pwd1.value);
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
            case "mv_get_dev_bind_back":
                onDevBindBack();
                break;
            default:
                break;
        }
    }
    #endregion

    void onDevBindBack()
    {
        ShowTip.CallShowTip(
            new ShowTip.ShowTipHandler(callDevback),
            Lang.Get(Lang.bind_tip),
            false);
    }

    void callDevback()
    {
        preWin = "UI/Illustration/PerInfoWin";
        Common.ui.WinBackToPre(gameObject);
    }

    public override void OnShow(object data)
    {
        m_txt_name.text = string.Empty;
        m_txt_pwd1.text = string.Empty;
        m_txt_pwd2.text = string.Empty;
    }
    public override void OnHide()
    {
        m_txt_name.text = string.Empty;
        m_txt_pwd1.text = string.Empty;
        m_txt_pwd2.text = string.Empty;
    }

    void Update()
    {

    }
}
