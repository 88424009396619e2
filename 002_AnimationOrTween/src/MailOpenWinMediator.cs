/*
 * Shows a single mail passed as OnShow data, with back, delete and report actions. OnShow keeps
 * the MailVO and shows the report button only for a positive playid. For an unread mail it lowers
 * the pending push count, then fills the title and content. Delete sends a request, and the
 * delete-success notice returns to the mail list. OnHide drops the mail and clears the labels.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class MailOpenWinMediator : GWindow , INoticeResponder 
{

	public GameObject m_btn_back;
	public GameObject m_btn_del;
	public GameObject m_btn_report;
	
	public UILabel m_txt_title;
	public UILabel m_txt_content;

	private MailModel mMailModel;
	private MailVO mvo;

	private PushMsgModel mPushMsgModel;

	# region notice
	
	private IList<string> _noticeList = new string[]{NoticeCommonDefine.MV_DEL_MAIL_SUCC};
	
	#endregion
	
	void Awake()
	{
		mMailModel = Common.facade.RetrieveModel("MailModel") as MailModel;
		mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
		UIEventListener.Get(m_btn_del).onClick += onDelMailClick;
		UIEventListener.Get(m_btn_report).onClick+=onReportClick;
	}
	
	void onReportClick (GameObject go)
	{
		// Reporting is possible only for a mail with a positive playid. The whole mail goes to the
		// chat edit window as its data.
		if(mvo.playid > 0)
		{
			Common.ui.SwitchWin("UI/Chat/ChatEditWin",mvo as object);
		}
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
		case NoticeCommonDefine.MV_DEL_MAIL_SUCC:
			Common.ui.SwitchWin("UI/Mail/MailWin");
			break;
		}
	}
	
	#endregion
	
	void onBackClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Mail/MailWin");
	}
	
	void onDelMailClick (GameObject go)
	{
		mMailModel.DoDelMailAsk(mvo.id,mvo.type);
	}

	void onUpdateMailContent()
	{
		m_txt_title.text = mvo.title;
		m_txt_content.text = mvo.content;
	}

	public override void OnShow(object showData)
	{
		// OnShow needs a MailVO as data. The `as` cast yields null for any other type.
		mvo = showData as MailVO;
		if(mvo.playid > 0)
		{
			m_btn_report.gameObject.SetActive(true);
		}
		else{
			m_btn_report.SetActive(false);
		}
		// Only mail that is still unread (isView 0) lowers the push count, so reopening a viewed
		// mail does not count twice.
		if(mvo.isView == 0)
		{
			MinusPrompt();
		}
		onUpdateMailContent();
	}

	//减推送邮件
	void MinusPrompt ()
	{
		// Lowers the count stored under key 8 by one and removes the key when it reaches zero, for
		// example 1 to 0 and then removed. If the key is absent, nothing changes.
		if(mPushMsgModel.pushMsgDic.ContainsKey(8))
		{
			mPushMsgModel.pushMsgDic[8] = mPushMsgModel.pushMsgDic[8]-1;
			if(mPushMsgModel.pushMsgDic[8] == 0)
			{
				mPushMsgModel.pushMsgDic.Remove(8);
			}
		}
	}

	public override void OnHide()
	{
		mvo = null;
		m_txt_title.text = string.Empty;
		m_txt_content.text = string.Empty;
	}

}
