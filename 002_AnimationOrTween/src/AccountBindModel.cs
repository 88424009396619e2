/*
 * Sends three account-binding requests to the game server and handles their replies. Each Do...Ask
 * method sends one request. NotifyHandler routes the matching remote notice to a private handler,
 * which broadcasts an mv_ notification when ErrorCode is 1. Only the current-status reply also
 * stores its values in the public fields before notifying.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class AccountBindModel : Model, INoticeResponder
{
    public const string NAME = "AccountBindModel";

    /// <summary>
    /// These three fields are set only by a successful status reply, so they keep empty/0 until the
    /// first one arrives.
    /// </summary>
    public string curType = string.Empty;
    public int curStatus = 0;
    public string bindName = string.Empty;

    readonly IList<string> _noticeList = new string[] {
        "remote_notice_GetCurAccountStatusBack",
        "remote_notice_GetAccountBindBack",
		"remote_notice_GetDevBindBack",
    };

    public AccountBindModel()
    {
        // Registration happens on construction, so the instance receives the notices in
        // _noticeList from then on.
        Common.facade.RegisterResponder(this);
    }

    public IList<string> NotificationList()
    {
        return this._noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        // Types not listed fall through with no effect, and the as cast hands the handler null
        // when Body is not a RemoteMessageVO.
        switch (note.Type)
        {
            case "remote_notice_GetCurAccountStatusBack" :
                this.onGetCurAccountStatusBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetAccountBindBack":
                this.onGetAccountBindBack(note.Body as RemoteMessageVO);
                break;
			case "remote_notice_GetDevBindBack":
				this.onGetDevBindBack (note.Body as RemoteMessageVO);
				break;
        }
    }

	private void onGetDevBindBack(RemoteMessageVO data)
	{
		if (data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_get_dev_bind_back");
		}
	}

	public void DoGetDevBindAsk(string username,string pwd)
	{
		Common.gserver.Send(new C2GSGetDevBindAsk(username,pwd));
	}

    private void onGetAccountBindBack(RemoteMessageVO data)
    {
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_account_bind_succ");
        }
    }

    public void DoGetAccountBindAsk()
    {
        Common.gserver.Send(new C2GSGetAccountBindAsk());
    }

    private void onGetCurAccountStatusBack(RemoteMessageVO data)
    {
        // The fields are copied only when ErrorCode is 1, so a failed reply keeps the previous
        // values and sends no notification.
        GS2CGetCurAccountStatusBack a = data.MsgData as GS2CGetCurAccountStatusBack;
        if (data.ErrorCode == 1)
        {
            this.curType = a.type;
            this.curStatus = a.status;
            this.bindName = a.name;
            Common.facade.SendNotification("mv_get_curaccount_status_succ");
        }
    }

    public void DoGetCurAccountStatusAsk()
    {
        Common.gserver.Send(new C2GSGetCurAccountStatusAsk());
    }

    private static Dictionary<string, int> fc = null;
}
