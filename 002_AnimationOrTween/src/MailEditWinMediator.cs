/*
 * Mail composing window. The send button passes the title and content labels to MailModel. The
 * send-success notice shows a tip, and the tip's callback returns to the mail list. OnHide clears
 * both labels so the next visit starts empty.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class MailEditWinMediator : GWindow , INoticeResponder {

	public GameObject m_btn_back;
	public GameObject m_btn_send;

	public UILabel m_txt_title;
	public UILabel m_txt_content;

	public UIInput m_input_content;

	private MailModel mMailModel;

	# region notice

	private IList<string> _noticeList = new string[]{NoticeCommonDefine.MV_SEND_MAIL_SUCC};

	#endregion

	void Awake()
	{
		mMailModel = Common.facade.RetrieveModel("MailModel") as MailModel;
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
		UIEventListener.Get(m_btn_send).onClick += onSendMailClick;

	}

	void Update()
	{

	}

	#region INoticeResponder implementation
	
	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (INotification note)
	{
		switch (note.Type) 
		{
		case NoticeCommonDefine.MV_SEND_MAIL_SUCC:
			// The window switches to the mail list only when the tip calls back, not when the
			// notice arrives.
			ShowTip.CallShowTip(callBackSend,Lang.Get(Lang.mail_send_tip),false);
			break;
		}
	}

	#endregion

	void callBackSend ()
	{
		Common.ui.SwitchWin("UI/Mail/MailWin");
	}

	void onBackClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Mail/MailWin");
	}

	void onSendMailClick (GameObject go)
	{
		// If either label is empty, the click is ignored without a request or a message.
		if(m_txt_title.text.Equals(string.Empty))
		{
			return;
		}
		if(m_txt_content.text.Equals(string.Empty))
		{
			return;
		}
		mMailModel.DoSendMailAsk(m_txt_title.text,m_txt_content.text);
	}

	public override void OnShow(object showData)
	{

	}

	public override void OnHide()
	{
		m_txt_content.text = string.Empty;
		m_txt_title.text = string.Empty;
	}


}
