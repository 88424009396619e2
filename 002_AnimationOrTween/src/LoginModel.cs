/*
 * Drives the login sequence: account login or registration, server list and choice, connecting to
 * the game server, and role creation, keeping token, address and role state between the steps.
 * After a successful login with a role, the model stores token, ip and port and reconnects through
 * DoReLinkServer. The gs_connect_succ notice then sends the enter-game-server request with
 * Common.token. Its reply either asks to enter the game or, with no role, posts
 * mv_start_enter_force. Without a role, onLoginBack instead switches to the enter-game window.
 * Server replies are handled only when ErrorCode is 1.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class LoginModel : Model, INoticeResponder 
{
	public const string NAME = "LoginModel";
	public string USERNAME = string.Empty;
	public string PWD = string.Empty;
	private string mGSToken = string.Empty;
	private string mIp = string.Empty;
	/// <summary>
	/// Port of the game server, set together with mIp by login and server-choice replies.
	/// </summary>
	private int mPost;
	/// <summary>
	/// Set from cId in the pre-create-role reply.
	/// </summary>
	public int targetId;
	public bool hasRole; // 是否已创建角色
	private List<string> mNickList;
	private List<ServerVO> mServerList;
	private List<int> mIdList;
	/// <summary>
	/// True when the last DoDevLoginAsk used flag "dev"; onLoginBack then skips saving the typed
	/// credentials.
	/// </summary>
	public bool isLoginByDev;
	private IList<string> _noticeList = new string[] {
		"remote_notice_LoginBack",
		"remote_notice_RegisterBack",
		"remote_notice_ChooseGameServerBack",
		"remote_notice_GetRoleNickBack",
		"remote_notice_GetGameServerListBack",
		"remote_notice_GetCreateRoleBack",
		"remote_notice_GetPerCreateRoleBack",
		"remote_notice_EnterGameServerBack",
		"remote_notice_GetModifyNickBack",
		"remote_notice_GetModifyForceBack",
		"gs_connect_succ"
	};

	public LoginModel()
	{
		mNickList = new List<string>();
		mIdList = new List<int>();
		mServerList = new List<ServerVO>();
		Common.facade.RegisterResponder(this);
	}

	public string cookieUserName
	{
		get
		{
			// Reads the name saved by a non-dev login; returns an empty string when none was ever
			// saved.
			if (PlayerPrefs.HasKey ("username"))
				return PlayerPrefs.GetString ("username");
			else
				return string.Empty;
		}
	}

	public string cookiePwd
	{
		get
		{
			if (PlayerPrefs.HasKey ("pwd"))
				return PlayerPrefs.GetString ("pwd");
			else
				return string.Empty;
		}
	}

	public List<string> nickList
	{
		get
		{
			return mNickList;
		}
	}

	public List<ServerVO> serverList
	{
		get
		{
			return mServerList;
		}
	}

	public List<int> idList
	{
		get
		{
			return mIdList;
		}
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
	{
		switch(note.Type)
		{
			case "remote_notice_LoginBack":
				onLoginBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_RegisterBack":
				onRegisterBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_ChooseGameServerBack":
				onChooseGameServerBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetRoleNickBack":
				onGetRoleNickBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetGameServerListBack":
				onGetGameServerListBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetCreateRoleBack":
				onGetCreateRoleBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetPerCreateRoleBack":
				onGetPerCreateRoleBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_EnterGameServerBack":
				onEnterGameServerBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetModifyNickBack":
				onGetModifyNickBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetModifyForceBack":
				onGetModifyForceBack(note.Body as RemoteMessageVO);
				break;
			case "gs_connect_succ":
				// Sent after the connection opened by DoReLinkServer succeeds, using the token
				// stored by the login or server-choice reply.
				C2GSEnterGameServerAsk msg = new C2GSEnterGameServerAsk(Common.token);
				Common.gserver.Send(msg);
				break;
		}	
	}

	public void DoGetModifyNickAsk(string nick)
	{
		C2GSGetModifyNickAsk msg = new C2GSGetModifyNickAsk(nick);
		Common.gserver.Send(msg);
	}

	private void onGetModifyNickBack(RemoteMessageVO data)
	{
		// The nick and force replies change no local state; they only post a success notice.
		GS2CGetModifyNickBack msg = data.MsgData as GS2CGetModifyNickBack;
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_modify_nick_succ");
		}
	}

	public void DoGetModifyForceAsk(int force)
	{
		C2GSGetModifyForceAsk msg = new C2GSGetModifyForceAsk(force);
		Common.gserver.Send(msg);	
	}

	private void onGetModifyForceBack(RemoteMessageVO data)
	{
		GS2CGetModifyForceBack msg = data.MsgData as GS2CGetModifyForceBack;
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_modify_force_succ");
		}
	}

	private void onEnterGameServerBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			// hasRole must already be set by onLoginBack when this reply arrives, since this
			// branch reads it.
			if(hasRole)
			{
				DoEnterGameAsk();
			}
			else
			{
				Common.facade.SendNotification("mv_start_enter_force");
			}
		}
	}

	public void DoEnterGameAsk()
	{
		C2GSEnterGameAsk msg = new C2GSEnterGameAsk();
		Common.gserver.Send(msg);
	}

	private void onGetPerCreateRoleBack(RemoteMessageVO data)
	{
		GS2CGetPerCreateRoleBack msg = data.MsgData as GS2CGetPerCreateRoleBack;
		if(data.ErrorCode == 1)
		{
			targetId = msg.cId;
			// Cleared and refilled so idList holds only this reply's Ids.
			mIdList.Clear();
			for(int i = 0; i < msg.Ids.Count; i++)
			{
				mIdList.Add(msg.Ids[i]);
			}
			Common.facade.SendNotification("mv_get_per_create_role_succ");
		}
	}

	public void DoGetPerCreateRoleAsk(string nick, string fcode, int force)
	{
		C2GSGetPerCreateRoleAsk msg = new C2GSGetPerCreateRoleAsk(nick, fcode, force);
		Common.gserver.Send(msg);
	}
	
	private void onGetGameServerListBack(RemoteMessageVO data)
	{
		GS2CGetGameServerListBack msg = data.MsgData as GS2CGetGameServerListBack;
		if(data.ErrorCode == 1)
		{
			// Notice body layout: element 0 is hotServerId as text, followed by the name of each
			// server whose id equals it. With hotServerId 3 and servers 1 and 3, the body is "3"
			// and then server 3's name; if no server matches, only "3" is sent.
			List<string> strList = new List<string>();
			strList.Add(msg.hotServerId.ToString());
			// mServerList is rebuilt in reply order with every server, hot or not.
			mServerList.Clear();
			for(int i = 0; i < msg.server.Count; i++)
			{
				if(msg.server[i].serverId == msg.hotServerId)
				{
					strList.Add(msg.server[i].serverName);
				}
				mServerList.Add(ServerVO.Parse(msg.server[i]));
			}
			Common.facade.SendNotification("mv_get_game_server_list_succ", strList);
		}
	}

	public void DoGetGameServerListAsk()
	{
		C2GSGetGameServerListAsk msg = new C2GSGetGameServerListAsk();
		Common.gserver.Send(msg);
	}

	private void onChooseGameServerBack(RemoteMessageVO data)
	{
		GS2CChooseGameServerBack msg = data.MsgData as GS2CChooseGameServerBack;
		if (data.ErrorCode == 1)
		{
			// The choice reply stores token and address but does not connect; a caller has to run
			// DoReLinkServer to use them.
			Common.token = msg.token;
			mIp = msg.ip;
			mPost = msg.port;
			Common.facade.SendNotification("mv_choose_game_server_succ", msg.serverName);
		}
	}

	public void DoChooseGameServerAsk(int serverId)
	{
		C2GSChooseGameServerAsk msg = new C2GSChooseGameServerAsk(serverId);
		Common.gserver.Send(msg);
	}

	private void onRegisterBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_register_succ");
		}
	}

	public void DoRegisterAsk(string username, string pwd)
	{
		USERNAME = username;
		PWD = pwd;
		
		try
		{
			// Asks the current Android activity for a device id through JNI. On other platforms or
			// on any failure, the empty catch leaves Common.devId as it was.
			using (AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					Common.devId = jo.Call<string> ("GetDeviceId");
					Debug.Log("CommondevId"+ Common.devId);
				}
			}
		}catch {}

		// Registration sends both device ids; devId comes from the try block above when that
		// succeeds.
		C2GSRegisterAsk msg = new C2GSRegisterAsk (username, pwd,Common.devId,Common.devId2);
		Common.gserver.Send(msg);
	}

	private void onGetCreateRoleBack(RemoteMessageVO data)
	{
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_get_create_role_succ");
		}
	}

	public void DoGetCreateRoleAsk()
	{
		C2GSGetCreateRoleAsk msg = new C2GSGetCreateRoleAsk();
		Common.gserver.Send(msg);
	}

	private void onGetRoleNickBack(RemoteMessageVO data)
	{
		GS2CGetRoleNickBack msg = data.MsgData as GS2CGetRoleNickBack;
		if (data.ErrorCode == 1)
		{
			mNickList.Clear();
			for(int i = 0; i < msg.nicks.Count; i++)
			{
				mNickList.Add(msg.nicks[i]);
			}
			Common.facade.SendNotification("mv_role_nick_succ");
		}
	}

	public void DoGetRoleNickAsk(int num)
	{
		C2GSGetRoleNickAsk msg = new C2GSGetRoleNickAsk(num);
		Common.gserver.Send(msg);
	}

	private void onLoginBack(RemoteMessageVO data)
	{
		GS2CLoginBack msg = data.MsgData as GS2CLoginBack;
		if (data.ErrorCode == 1)
		{
			// Set on every successful login, dev or not.
			Common.IsAutoLogin = true;

			if(!isLoginByDev)
			{
				// Saved only for non-dev logins, so cookieUserName and cookiePwd return the last
				// such account.
				PlayerPrefs.SetString ("username", USERNAME);
				PlayerPrefs.SetString ("pwd", PWD);
				PlayerPrefs.Save ();
			}
			if(msg.hasRole == 0)
			{
				hasRole = false;
				// The window is switched directly from the model, not through a notice.
				Common.ui.SwitchWin("UI/Login/EnterGameWin");
			}
			else
			{
				hasRole = true;
				Common.token = msg.token;
				mIp = msg.ip;
				mPost = msg.port;
				DoReLinkServer();
			}
		}
	}

	private void doLoginGameServer(string ip, int port)
	{
		Common.gserver.Connect(ip, port, true);
	}

	public void DoDevLoginAsk(string flag, string username, string pwd, List<string> other)
	{
		USERNAME = username;
		PWD = pwd;
		PlayerPrefs.SetString ("lastLoginMode",flag);
		PlayerPrefs.Save();
		// Any flag other than "dev" counts as a normal login.
		if(flag == "dev")
		{
			isLoginByDev = true;
		}else
		{
			isLoginByDev = false;
		}
		// Appends to the caller's list, so reusing one list across calls adds devId2 again each
		// time.
		other.Add(Common.devId2);
		try
		{
			using (AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					Common.devId = jo.Call<string> ("GetDeviceId");
					Debug.Log("CommondevId"+ Common.devId);
				}
			}
		}catch {}

		C2GSLoginAsk msg=new C2GSLoginAsk(flag,username,pwd,Common.devId,other);
		Common.gserver.Send(msg);
	}

	public void DoReLinkServer()
	{
		// Closes any current connection before connecting, so this also serves as a reconnect to
		// the stored ip and port.
		Common.gserver.Close();
		doLoginGameServer(mIp, mPost);
	}
}
