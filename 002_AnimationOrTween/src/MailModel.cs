/*
 * Keeps the mail list and sends the mail list, mark-viewed, delete, send and chat requests,
 * routing the replies through NotifyHandler. Only the mail list reply changes local state; the
 * other replies just post a success notice when ErrorCode is 1. MailVO turns each StMail entry of
 * that reply into the client's mail record.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class MailModel : Model, INoticeResponder 
{
	public const string NAME = "MailModel";
	private List<MailVO> mMailList;
	
	private IList<string> _noticeList = new string[] {
		"remote_notice_GetMailListBack",
		"remote_notice_SendMailIsViewBack",
		"remote_notice_DelMailBack",
		"remote_notice_SendMailBack",
		"remote_notice_GetGayChatBack"
	};

	public MailModel()
	{
		mMailList = new List<MailVO>();
		Common.facade.RegisterResponder(this);
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
	{
		switch(note.Type)
		{
			case "remote_notice_GetMailListBack":
				onGetMailListBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_SendMailIsViewBack":
				onSendMailIsViewBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_DelMailBack":
				onDelMailBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_SendMailBack":
				onSendMailBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetGayChatBack":
				onGetGayChatBack(note.Body as RemoteMessageVO);
				break;
		}	
	}
	
	private void onGetMailListBack(RemoteMessageVO data)
	{
		GS2CGetMailListBack msg = data.MsgData as GS2CGetMailListBack;
		// The list is cleared before the error check, so a failed reply leaves mailList empty and
		// posts no notice.
		mMailList.Clear();
		if(data.ErrorCode == 1)
		{
			// Entries keep the server's order, and each StMail becomes a new MailVO.
			for(int i = 0; i < msg.mailList.Count; i++)
			{
				MailVO vo = MailVO.Parse(msg.mailList[i]);
				mMailList.Add(vo);
			}
			Common.facade.SendNotification("mv_get_maillist_succ");
		}
	}
	
	private void onGetGayChatBack(RemoteMessageVO data)
	{
		GS2CGetGayChatBack msg = data.MsgData as GS2CGetGayChatBack;
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_send_chat_succ");
		}
	}
	
	private void onSendMailIsViewBack(RemoteMessageVO data)
	{
		GS2CSendMailIsViewBack msg = data.MsgData as GS2CSendMailIsViewBack;
		// Viewing or deleting a mail does not update mMailList here; views see the change only
		// after a new list request.
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_send_mail_isview_succ");
		}
	}
	
	private void onDelMailBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_del_mail_succ");
		}
	}
	
	private void onSendMailBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_send_mail_succ");
		}
	}
	
	public void DoGetMailListAsk()
	{
		C2GSGetMailListAsk msg = new C2GSGetMailListAsk();
		Common.gserver.Send(msg);
	}
	
	public void DoSendMailIsViewAsk(int mailId, int type)
	{
		C2GSSendMailIsViewAsk msg = new C2GSSendMailIsViewAsk(mailId,type);
		Common.gserver.Send(msg);
	}
	
	public void DoDelMailAsk(int mailId, int type)
	{
		C2GSDelMailAsk msg = new C2GSDelMailAsk(mailId,type);
		Common.gserver.Send(msg);
	}
	
	/// <summary>
	/// Only title and content are sent; no recipient is part of this request.
	/// </summary>
	public void DoSendMailAsk(string title, string content)
	{
		C2GSSendMailAsk msg = new C2GSSendMailAsk(title,content);
		Common.gserver.Send(msg);
	}
	
	public void DoGayChatAsk(int friendid,string content)
	{
		C2GSGetGayChatAsk msg = new C2GSGetGayChatAsk(friendid,content);
		Common.gserver.Send(msg);
	}
	
	/// <summary>
	/// Returns the live list, so callers see it cleared and refilled on each reply.
	/// </summary>
	public List<MailVO> mailList
	{
		get
		{
			return mMailList;
		}
	}
}

/// <summary>
/// Flat record of one mail as received in a mail list reply.
/// </summary>
public class MailVO
{
	public int id;
	public string title = string.Empty;
	public string content = string.Empty;
	public int isView;
	public string receiveTime = string.Empty;
	/// <summary>
	/// Stays -1 until Parse copies playerid from the struct.
	/// </summary>
	public int playid = -1;	
	public int type;
	
	/// <summary>
	/// Copies every field of StMail; the struct's playerid lands in playid.
	/// </summary>
	public static MailVO Parse(StMail st)
	{
		MailVO vo = new MailVO();
		vo.id = st.id;
		vo.title = st.title;
		vo.content = st.content;
		vo.isView = st.isView;
		vo.receiveTime = st.receiveTime;	
		vo.playid = st.playerid;	
		vo.type = st.type;
		
		return vo;
	}
}
