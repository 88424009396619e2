/*
 * First login screen. It shows version information and a set of login buttons chosen by
 * Common.tencentPay. When the value is 1, only the QQ and WX buttons show. They call the Android
 * activity's OpenLoginView with a channel number, and the login-success notice then logs in as
 * "yyb" with Common.q_openId. Otherwise the account button opens the login window, and the dev
 * button sends a dev login with empty credentials.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class TitleWinMediator : GWindow , INoticeResponder 
{
	public UILabel m_txt_ver;
	public UILabel m_txt_res;
	public UILabel m_txt_build;
	//开发登录
	public GameObject m_btn_login_dev;
	//账号登录
	public GameObject m_btn_login_acc;
	//QQ登录
	public GameObject m_btn_login_qq;
	//WX登录
	public GameObject m_btn_login_wx;

	private LoginModel mLoginModel;

	#region notice

	private IList<string> _noticeList = new string[]{NoticeCommonDefine.MV_TENCENT_MSDK_LOGIN_SUCC};

	#endregion


	public TitleWinMediator()
	{ 


	}

	void Awake()
	{
		UIEventListener.Get(m_btn_login_acc).onClick += onLoginAccClick;
		UIEventListener.Get(m_btn_login_dev).onClick += onLoginDevClick;
		mLoginModel = Common.facade.RetrieveModel("LoginModel") as LoginModel;

		UIEventListener.Get(m_btn_login_qq).onClick += onLoginQQClick;
		UIEventListener.Get(m_btn_login_wx).onClick += onLoginWXClick;

		// Only exactly 1 selects the QQ/WX set. Any other value shows the account and dev buttons.
		if(Common.tencentPay == 1)
		{
			m_btn_login_acc.SetActive(false);
			m_btn_login_dev.SetActive(false);
			m_btn_login_qq.SetActive(true);
			m_btn_login_wx.SetActive(true);
		}
		else
		{
			m_btn_login_acc.SetActive(true);
			m_btn_login_dev.SetActive(true);
			m_btn_login_qq.SetActive(false);
			m_btn_login_wx.SetActive(false);
		}
	}

	void onLoginWXClick (GameObject go)
	{
		try
		{
			// The call goes through UnityPlayer's currentActivity, and using releases both Java
			// references. The empty catch swallows any exception, so where that call fails, for
			// example off Android, the click does nothing.
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					//1 = wx
					jo.Call("OpenLoginView",1);
				}
			}
		}catch{}
	}
	void onLoginQQClick (GameObject go)
	{
		try
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					//0 = qq
					jo.Call("OpenLoginView",0);
				}
			}
		}catch{}
	}
	void onLoginDevClick (GameObject go)
	{
		// A dev login sends an empty name and an empty password.
		mLoginModel.DoDevLoginAsk("dev",string.Empty,string.Empty,new System.Collections.Generic.List<string>());
	}

	void onLoginAccClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Login/LoginWin");
	}

	public override void OnShow(object showData)
	{
		m_txt_ver.text = "ver:"+ClientInfo.Instance.version.ToString();
		// The res label joins the local resource version and Common.remoteResVersion with an
		// underscore.
		m_txt_res.text = "res:"+ClientInfo.Instance.resVersion+"_"+Common.remoteResVersion;
		m_txt_build.text = "build:"+ClientInfo.Instance.buildTime;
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
		case NoticeCommonDefine.MV_TENCENT_MSDK_LOGIN_SUCC:
			msdkLoginSucc();
			break;
		}
	}


	#endregion

	void msdkLoginSucc ()
	{
		// The openId is sent as the name, with an empty password.
		mLoginModel.DoDevLoginAsk("yyb",Common.q_openId,string.Empty,new List<string>());
	}
}
