/*
 * Drives the start-up sequence and handles connection and restart notices, acting as a singleton
 * responder on the facade. The chain runs PRE_LOAD_OK, XML parsing, XML_LOAD_SUCC, then a
 * game-server connection whose events reach gameServerEventHandler. That ends in either
 * GS_CONNECT_SUCC or the login screens. Network failures and forced updates show a NetWarning
 * dialog whose button restarts the game or opens the store. restartGame tears down the facade,
 * this instance and the server connection before reloading scene 0.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System;
using LitJson;
using ProtoCoded.LocalMessage;
using System.Xml.Serialization;

public class GameManager : INoticeResponder {

	/// <summary>
	/// Reached through Instance. DestroyInstance removes this registration and clears the instance,
	/// so the next Instance call builds and registers a new one.
	/// </summary>
	private GameManager ()
    {
        Common.facade.RegisterResponder(this);

        staticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mLoginModel = Common.facade.RetrieveModel("LoginModel") as LoginModel;
		mPayMentModel = Common.facade.RetrieveModel("PayMentModel") as PayMentModel;
    }

    private static GameManager _instance = null;
	
    public static GameManager Instance()
    {
        if (_instance == null)
        {
            _instance = new GameManager();
        }
        return _instance;
    }
	
	public static void DestroyInstance()
    {
        Common.facade.RemoveResponder(_instance);
        _instance = null;
        WandaoSDK.MediaPlay.skipHandler = null;
        Common.gserver.gameEventHanlder = null;
		
	}

    // Read by videomanager: a = movie playing, b = a was seen.
    public static bool a, b;

    public StaticDataModel staticDataModel;
    public LoginModel mLoginModel;
	public PayMentModel mPayMentModel;

    private IList<string> _noticeList = new string[] {
        GameNotify.PRE_LOAD_OK
        ,GameNotify.GAME_RESTART
        ,GameNotify.NETWORK_ERROR
        ,GameNotify.MV_ENTER_GAME_SUCC
        ,GameNotify.MV_PLAY_TITLE_MOVIE
        ,GameNotify.MV_START_ENTER_FORCE
        ,GameNotify.MV_LOGIN_BY_OTHER_SUCC
        ,GameNotify.XML_LOAD_SUCC
        ,GameNotify.CLIENT_FORCE_UPDATE
        ,GameNotify.GS_DISCONNECT_HANDLE

    };

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case GameNotify.PRE_LOAD_OK:
           		staticDataModel.ParseDatasFromXml();
            break;
            case GameNotify.XML_LOAD_SUCC:
            	gameserveraConnect();
                break;
            case GameNotify.MV_ENTER_GAME_SUCC:
                Common.gserver.Send(new C2GSMainCityCreatedAsk());
				if(Common.tencentPay == 1) {
					mPayMentModel.DoSendTencentPaySyn(true);
				}
                break;
            case GameNotify.MV_PLAY_TITLE_MOVIE:
                Handheld.PlayFullScreenMovie("title.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
                Common.ui.SwitchWin("UI/MainUI/MainUI");
                // MV_ENTER_GAME_SUCC comes back to this handler, which sends the main-city
                // request.
                Common.facade.SendNotification(GameNotify.MV_ENTER_GAME_SUCC);
                break;
            case GameNotify.MV_START_ENTER_FORCE:
                Common.ui.SwitchWin("UI/Login/ChooseForceWin");
                break;
            case GameNotify.MV_LOGIN_BY_OTHER_SUCC:
                NetWarning.ShowNetWarning(restartGame, Lang.Get(Lang.loginbyothers_tip), "重试");
                break;
            case GameNotify.GAME_RESTART:
			
                restartGame();
                break;
            case GameNotify.NETWORK_ERROR:
			
				Debug.Log("Is0");
            	// A string body replaces the default connection message.
            	if(note.Body == null) {
             		NetWarning.ShowNetWarning(restartGame,"网络异常，连接服务器失败，请重新连接", "重试");
				}
				else {
					NetWarning.ShowNetWarning(restartGame,note.Body as string, "重试");
				}
            	break;
            case GameNotify.CLIENT_FORCE_UPDATE:
                // The message shows client and remote version numbers; the button runs
                // clientforceUpdate.
                NetWarning.ShowNetWarning(clientforceUpdate, "客户版本过低，请及时更新游戏\n(" + ClientInfo.Instance.version.ToMarkInt() + "/" + Common.remoteVersion.ToMarkInt() + ")"
                                         +"\n若无法更新，请尝试：重启手机，手动校准手机时间，直接从商店下载", "更新");
                break;
            case GameNotify.GS_DISCONNECT_HANDLE:
                onGameServerDisconnected();
                break;
        }
    }
	
	/// <summary>
	/// Opens the store URL read from the version file, then quits.
	/// </summary>
	void clientforceUpdate() {
		WandaoSDK.WPTool.JumpToIE(Common.appStoreUrl);
		Application.Quit();
	}

    /// <summary>
    /// Turning auto login off here makes ConnectSucc show a login window after the restart. The pay
    /// callbacks are cleared last, just before scene 0 loads.
    /// </summary>
    void restartGame()
    {
    	
		if(Common.tencentPay == 1) {
			Common.IsAutoLogin = false;
		}
		Debug.Log("restart");
        AppFacade.DestroyInstance();
        DestroyInstance();
        GuideManager.DestroyInstance();
        Common.res.UnloadAll();
        Common.token = string.Empty;
        Common.gserver.Close();
        MyTools.Destroy(Common.gserver.gameObject);
        Common.gserver = null;
        Common.pay.onIAPError = null;
        Common.pay.onListingInfo = null;
        Common.pay.onUnFulfillReceipt = null;
		
        Application.LoadLevel(0);
    }

    void onShipHandler()
    {
        if (Common.gserver.isConnected)
        {
            Common.ui.SwitchWin("UI/MainUI/MainUI");
            Common.facade.SendNotification(GameNotify.MV_ENTER_GAME_SUCC);
        }
    }

    //GameServer
    void gameserveraConnect()
    {
        // Set before Connect so the connection events reach this handler.
        Common.gserver.gameEventHanlder = this.gameServerEventHandler;
        Common.gserver.Connect( Common.gHost,Common.gPort,false);
    }
	
	void closeMovie()
	{
	}
	
    private void onGameServerDisconnected()
    {
        closeMovie();

		// Disconnects are ignored in a battle with its last-record flag set, or during payment.
		// Otherwise IsAutoReconnect gives one silent restart and clears itself, and without it a
		// dialog offers a restart.
		if(Common.isInBattle && Common.IsInBattleLastRecord) {
            return;
		}
		
		if(Common.IsInPayment) return;
		
        if(Common.IsAutoReconnect)
		{
			Common.IsAutoReconnect = false;
            restartGame();
        }
		else
		{
			NetWarning.ShowNetWarning(restartGame,"网络异常，连接服务器失败，请重新连接", "重试");
		}
    }

    private void gameServerEventHandler(GameServerEvent e, object data)
    {
        switch (e)
        {
            case GameServerEvent.Error:
                onGameServerDisconnected();                
                break;
            case GameServerEvent.Closed:
                onGameServerDisconnected();
                break;
            case GameServerEvent.ReConnecting:
                // Code 500 reconnects without the blocking network modal.
                if(data == null || (int)data != 500)
                    Common.ui.AddNetWorkModal();
                break;
            case GameServerEvent.ReConnectSucc:
			// && binds before ||, so the modal is removed when data is null or is none of 100,
			// 110, 99 and 431; those four codes leave it up.
			if(data == null || (int)data != 100 && (int)data != 110 && (int)data != 99 && (int)data != 431)
                Common.ui.RemoveNetWorkModal();
                break;
            case GameServerEvent.ConnectSucc:
			
                // A stored token means a session exists, so GS_CONNECT_SUCC is sent. Without one,
                // the preload window closes and login starts.
                if (!string.IsNullOrEmpty(Common.token))
                {
                    	Common.facade.SendNotification(GameNotify.GS_CONNECT_SUCC);

                }
                else{					
					Common.ui.HidePreLoadWin ();
					string last = string.Empty;
					
					if(PlayerPrefs.HasKey("lastLoginMode"))
					{
						last = PlayerPrefs.GetString("lastLoginMode");
					}
					
					if(Common.IsAutoReconnect)
					{
						Debug.Log("IsAutoReconnect3");

						Common.IsAutoReconnect = false;
					}
					
					// Auto login repeats the last mode: "acc" uses the saved name and password,
					// anything else a device login. Without auto login, "acc" opens the account
					// login window and anything else the title window, plus the notice pop-up when
					// the version file enabled it.
					if(Common.IsAutoLogin) //is auto login 
					{
						if(last=="acc"){
							mLoginModel.DoDevLoginAsk("acc",mLoginModel.cookieUserName,mLoginModel.cookiePwd,new List<string>());
						}else{
							mLoginModel.DoDevLoginAsk("dev",string.Empty,string.Empty,new List<string>());
						}
					}
					else
					{
						if(last == "acc")
						{
							Common.ui.SwitchWin("UI/Login/LoginWin");
						}
						else
							Common.ui.SwitchWin("UI/Login/TitleWin");
						
						if ( Common.IsShowGonggao){
							Common.ui.OpenPopUpWin( "UI/Common/NoticePop",null,true );
						}
					}
				}
                
                break;
            case GameServerEvent.Received:
                RemoteMessageVO msgVO = data as RemoteMessageVO;
                // Error codes other than 1 that have text in ErrorTxt under "e_" plus MsgId and
                // the code show that text. The message is forwarded as its own notification type
                // either way.
                if( msgVO.ErrorCode != 1 && ErrorTxt.jdata.ContainsKey("e_"+msgVO.MsgId) && ErrorTxt.jdata["e_"+msgVO.MsgId].ContainsKey(msgVO.ErrorCode.ToString()) ) {
                    Common.ui.TxtWarning( ErrorTxt.jdata["e_"+msgVO.MsgId][msgVO.ErrorCode.ToString()].ToString() );
                }
                Common.facade.SendNotification(msgVO.NotificationType , msgVO);
                break;
        }
    }
}
