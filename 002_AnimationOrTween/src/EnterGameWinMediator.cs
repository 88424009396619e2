/*
 * Shows which game server the player will enter and starts entering the game. OnShow asks
 * LoginModel for the server list. The list-success notice carries a server id and the recommended
 * server's name; the handler stores the name and asks to choose that server straight away. The
 * choose-success notice then sets the server label, adding the recommended markers only when the
 * chosen name matches the stored one. The chooser button opens the server list pop-up, which sends
 * the same choose request for the server picked there.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Proto;

public class EnterGameWinMediator : GWindow , INoticeResponder {

	private LoginModel mLoginModel;

	public GameObject m_btn_enter;
	public UILabel m_txt_servername;
	public GameObject m_server_choose;

//	推荐服
	private string hotservername = string.Empty;

	#region notice

	/// <summary>
	/// Subscribed notice types. NotifyHandler reacts to exactly these two.
	/// </summary>
	private IList<string> _noticeList = new string[]{NoticeCommonDefine.MV_GET_GAME_SERVER_LIST_SUCC,NoticeCommonDefine.MV_CHOOSE_GAME_SERVER_SUCC};

	#endregion

	public EnterGameWinMediator()
	{ 
	
	
	}

	void Awake()
	{
		mLoginModel = Common.facade.RetrieveModel("LoginModel") as LoginModel;
		UIEventListener.Get(m_btn_enter).onClick+=onEnterClick;
		UIEventListener.Get(m_server_choose).onClick+=onServerChoseClick;
	}

//	选服
	void onServerChoseClick (GameObject go)
	{
		Common.ui.OpenPopUpWin("UI/Login/ServerListPop",null,false);
	}
//	进入游戏
	void onEnterClick (GameObject go)
	{
		mLoginModel.DoReLinkServer();
	}

	#region INoticeResponder implementation

	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (Game.FrameWork.Interfaces.INotification note)
	{
		switch (note.Type) 
		{
		case NoticeCommonDefine.MV_GET_GAME_SERVER_LIST_SUCC:
			onGetGameServerListsucc(note.Body as List<string>);
			break;
		case NoticeCommonDefine.MV_CHOOSE_GAME_SERVER_SUCC:
			onChooseGameServersucc(note.Body as string);
			break;
		}
	}
	
	#endregion

	void onChooseGameServersucc (string obj)
	{
		string _curservername = obj;
		// A match means the player is on the recommended server, so the label keeps the
		// recommended prefix and the switch suffix. Any other server shows its bare name.
		if(_curservername.Equals(hotservername))
		{
			m_txt_servername.text = "推荐  "+_curservername+"  切换";
		}
		else{
			m_txt_servername.text = _curservername;
		}
	}
	
	void onGetGameServerListsucc (List<string> objs)
	{
		// objs[0] must parse as an int server id and objs[1] is the recommended name. A list with
		// fewer than two entries throws here. Example: ["3","S3"] asks to choose server 3 and
		// shows S3 between the markers.
		int _curservername = int.Parse(objs[0]);
		hotservername = objs[1].ToString();
		m_txt_servername.text = "推荐  "+hotservername+"  切换";

		mLoginModel.DoChooseGameServerAsk(_curservername);
	}

	public override void OnShow(object data)
	{
		mLoginModel.DoGetGameServerListAsk();
	}

	public override void OnHide()
	{

	}
}
