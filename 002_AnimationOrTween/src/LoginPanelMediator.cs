/*
 * Account login screen. It sends the typed name and password as an "acc" login through LoginModel.
 * The back and register buttons switch to the title and registration windows. OnShow prefills both
 * fields from the model's cookie values. The window subscribes to no notices, so nothing here
 * reacts to the login result.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class LoginPanelMediator : GWindow, INoticeResponder {

	private LoginModel loginModel;
	private PlayerModel playerModel;
	private StaticDataModel staticmodel;

	public UIInput m_input_name;
	public UIInput m_input_pwd;
	public GameObject m_btn_register;
	public GameObject m_btn_login;

	public GameObject m_btn_back;


	#region notice
	private IList<string> _noticeList = new string[]{};
	#endregion

	public LoginPanelMediator()
	{ }
	
	void Awake()
	{
		loginModel = Common.facade.RetrieveModel("LoginModel") as LoginModel;
		playerModel = Common.facade.RetrieveModel( "PlayerModel" ) as PlayerModel; 
		staticmodel = Common.facade.RetrieveModel( "StaticDataModel" ) as StaticDataModel;
		UIEventListener.Get(m_btn_login).onClick += onLoginClick;
		UIEventListener.Get(m_btn_register).onClick += onRegisterClick;
		UIEventListener.Get(m_btn_back).onClick += onBtnBackClick;
	}
	
	void onBtnBackClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Login/TitleWin");
	}
	
	void onRegisterClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/LoginRegister/RegisterWin");
	}
	
	void onLoginClick (GameObject go)
	{
		// The models are fetched in Awake. A null here means LoginModel could not be retrieved, so
		// the player gets a warning instead of a null reference.
		if(loginModel == null){
			Common.ui.TxtWarning("初始化异常，请重新启动游戏");
			return;
		}
		// While the name label still shows its placeholder text, the click sends nothing and shows
		// nothing. The name is read from the label and the password from the input value.
		if(m_input_name.label.text != "输入账号"){
			loginModel.DoDevLoginAsk("acc",m_input_name.label.text,m_input_pwd.value,new List<string>());
		}
	}
	
	public override void OnShow(object showData)
	{
		m_input_name.label.text = loginModel.cookieUserName;
		m_input_pwd.value = loginModel.cookiePwd;
	}

	#region INoticeResponder implementation

	public IList<string> NotificationList ()
	{
		return this._noticeList;
	}
	
	public void NotifyHandler (INotification note)
	{

	}

	#endregion

	// Update is called once per frame
	void Update () {
	
	}
}
