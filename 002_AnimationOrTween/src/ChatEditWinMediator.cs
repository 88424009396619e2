/*
 * Lets the player write a chat message to a friend or a reply to a mail. OnShow reads the target
 * from its data: a GayVO gives the friend id, and a MailVO gives the sender id and is kept so that
 * leaving the window can pass it back. Sending goes through the mail model, and the
 * mv_send_chat_succ notice shows a tip whose callback returns to the previous window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork;
using Game.FrameWork.Interfaces;

public class ChatEditWinMediator : GWindow, INoticeResponder
{
    public UnityEngine.GameObject m_btn_back;
    public UnityEngine.GameObject m_btn_send;
    public UILabel m_txt_title;
    public UILabel m_txt_content;

    private MailModel mMailModel;
    private MailVO mvo;

    /// <summary>
    /// -1 means no recipient; OnHide clears the text but leaves playerid and mvo as they are until
    /// the next OnShow sets them.
    /// </summary>
    private int playerid = -1;
    private IList<string> _noticeList = new string[]{
        NotificationName.mv_send_chat_succ,
    };

    private void Awake()
    {
        mMailModel = Common.facade.RetrieveModel("MailModel") as MailModel;
        UIEventListener.Get(m_btn_back).onClick += new UIEventListener.VoidDelegate(onBackClick);
        UIEventListener.Get(m_btn_send).onClick += new UIEventListener.VoidDelegate(onSendMailClick);
    }

    #region INoticeResponder 成员

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case NotificationName.mv_send_chat_succ:
                ShowTip.CallShowTip(new ShowTip.ShowTipHandler(callBackSend), Lang.Get(Lang.mail_send_tip));
                break;
        }
    }

    private void callBackSend()
    {
        if (mvo != null)
            Common.ui.WinBackToPre(gameObject, mvo);
        else
            Common.ui.WinBackToPre(gameObject);
    }
    #endregion

    #region mouse event

    private void onBackClick(GameObject go)
    {
        if (mvo != null)
            Common.ui.WinBackToPre(gameObject, mvo);
        else
            Common.ui.WinBackToPre(gameObject);
    }

    private void onSendMailClick(GameObject go)
    {
        // Only OnShow fills the title, and only for a recognised target, so an empty title also
        // blocks sending when no recipient was given.
        if (m_txt_title.text.Equals(string.Empty)) return;
        if (m_txt_content.text.Equals(string.Empty)) return;

        if (playerid != -1)
        {
            mMailModel.DoGayChatAsk(playerid, m_txt_content.text);
        }
    }

    #endregion

    public override void OnShow(object data)
    {
        if (data == null)
            return;
        if (data is GayVO)
        {
            playerid = (data as GayVO).id;
            m_txt_title.text = "发送给好友[" + (data as GayVO).name + "]";
        }
        else if (data is MailVO)
        {
            mvo = data as MailVO;
            playerid = mvo.playid;
            m_txt_title.text = "回复：" + mvo.title;
        }
    }

    public override void OnHide()
    {
        m_txt_content.text = string.Empty;
        m_txt_title.text = string.Empty;
    }
}
