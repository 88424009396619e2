/*
 * Registration window. It checks the name and both passwords, then sends the register request. On
 * the register-success notice, it logs in at once with the username and password held by
 * LoginModel. OnShow and OnHide both clear the three labels.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Proto;

public class RegisterWinMediator : GWindow , INoticeResponder 
{
	public GameObject m_btn_start;
	public UILabel m_txt_name;
	public UILabel m_txt_pwd1;
	public UILabel m_txt_pwd2;
	public UIInput m_input_name;
	public UIInput m_input_pwd1;
	public UIInput m_input_pwd2;

	public GameObject m_btn_back;


	#region notice
	
	private IList<string> _noticeList = new string[]{NoticeCommonDefine.MV_REGISTER_SUCC};
	
	#endregion

	private LoginModel mLoginModel;
	
	void Awake()
	{
		mLoginModel = Common.facade.RetrieveModel("LoginModel") as LoginModel;
		UIEventListener.Get(m_btn_start).onClick += onStartClick;
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
	}
	
	void onBackClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Login/LoginWin");
	}

	void onStartClick (GameObject go)
	{
		// The checks stop at the first failure and each shows its own tip: empty name, empty first
		// password, then passwords that differ.
		if(m_txt_name.text == string.Empty)
		{
			ShowTip.CallShowTip(null,Lang.Get(Lang.register_tip_1),false);
			return;
		}
		
		if(m_txt_pwd1.text == string.Empty)
		{
			ShowTip.CallShowTip(null,Lang.Get(Lang.register_tip_2),false);
			return;
		}
		// The two passwords are compared by input value, not by label text.
		if(m_input_pwd2.value != m_input_pwd1.value)
		{
			ShowTip.CallShowTip(null,Lang.Get(Lang.register_tip_3),false);
			return;
		}

		// The name comes from the label and the password from the first input's value.
		mLoginModel.DoRegisterAsk(m_txt_name.text,m_input_pwd1.value);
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
		case NoticeCommonDefine.MV_REGISTER_SUCC:
			onRegisierSucc();
			break;
		}
	}

	#endregion
	
	void onRegisierSucc ()
	{
		// This login uses LoginModel.USERNAME and PWD rather than the fields on this window, with
		// the same "acc" type as the login panel.
		mLoginModel.DoDevLoginAsk("acc",mLoginModel.USERNAME,mLoginModel.PWD,new System.Collections.Generic.List<string>());
	}

	public override void OnShow(object showData)
	{
		m_txt_name.text = string.Empty;
		m_txt_pwd1.text = string.Empty;
		m_txt_pwd2.text = string.Empty;
	}

	public override void OnHide()
	{
		m_txt_name.text = string.Empty;
		m_txt_pwd1.text = string.Empty;
		m_txt_pwd2.text = string.Empty;
	}

	
	// Update is called once per frame
	void Update () {
		
	}
}
