/*
 * Mail list window. OnShow requests the list. On the list-success notice, onGetMailList adds one
 * MailItem row per entry in MailModel.mailList under the grid, hooks clicks on the row and on its
 * view button, and has the UIGrid lay the rows out. Either click sends the viewed request for that
 * mail and switches to the open-mail window with the MailVO as data. OnHide destroys the rows,
 * since each list notice adds a full new set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class MailMediator : GWindow, INoticeResponder {

	public GameObject m_btn_back;
	public GameObject m_btn_sendMail;
	public GameObject m_btn_sx;

	private MailModel mMailModel;

	public GameObject grid;

	private IList<string> _noticeList = new string[]{NoticeCommonDefine.MV_GET_MAILLIST_SUCC,NoticeCommonDefine.MV_SEND_MAIL_ISVIEW_SUCC};

	void Awake()
	{
		mMailModel = Common.facade.RetrieveModel("MailModel") as MailModel;
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
		UIEventListener.Get(m_btn_sx).onClick += onChatClick;
		UIEventListener.Get(m_btn_sendMail).onClick += onSendMailClick;

	}

	void onChatClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Chat/ChatGayListWin");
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
		case NoticeCommonDefine.MV_GET_MAILLIST_SUCC:
			onGetMailList();
			break;
		// The viewed-success notice is subscribed but has no action here.
		case NoticeCommonDefine.MV_SEND_MAIL_ISVIEW_SUCC:
			break;
		}
	}

	#endregion

	void onGetMailList ()
	{
		foreach(MailVO _mvo in mMailModel.mailList)
		{
			GameObject item =  Common.res.AddChildLocal(grid,"UI/Mail/MailItem");
			MailItem mMailItem = item.GetComponent<MailItem>();
			// With UIDragPanelContents on the row, a drag that starts on it scrolls the panel.
			item.AddComponent<UIDragPanelContents>();
			mMailItem.UpdateVO(_mvo);
			UIEventListener.Get(item).onClick+=onItemClick;
			UIEventListener.Get(mMailItem.m_btn_view).onClick+=onBtnViewClick;
		}

		// This flag tells the UIGrid to reposition the rows that were just added.
		grid.GetComponent<UIGrid>().repositionNow = true;

	}

	void onBtnViewClick (GameObject go)
	{
		// The view button sits directly under its row, so the parent's MailItem holds the mail. A
		// null mail makes the click do nothing.
		if(go.transform.parent.GetComponent<MailItem>().mvo != null)
		{
			mMailModel.DoSendMailIsViewAsk(go.transform.parent.GetComponent<MailItem>().mvo.id,go.transform.parent.GetComponent<MailItem>().mvo.type);
			Common.ui.SwitchWin("UI/Mail/MailOpenWin",go.transform.parent.GetComponent<MailItem>().mvo);
		}
	}

	void onBackClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Menu/MenusWin");
	}

	void onItemClick (GameObject go)
	{
		if(go.GetComponent<MailItem>().mvo != null)
		{
			mMailModel.DoSendMailIsViewAsk(go.GetComponent<MailItem>().mvo.id,go.GetComponent<MailItem>().mvo.type);
			Common.ui.SwitchWin("UI/Mail/MailOpenWin",go.GetComponent<MailItem>().mvo);
		}

	}

	void onSendMailClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Mail/MailEditWin");

	}

	public override void OnShow(object showData)
	{
		mMailModel.DoGetMailListAsk();
	}

	public override void OnHide()
	{
		MyTools.DestroyChildren(grid.gameObject);

	}
}
