/*
 * Lets the player pick one of four forces, a nickname and a code before role creation. Nicknames
 * arrive in batches of ten from the login model and are cached locally, and each select press
 * takes the next one. The create button sends the name label, the code and the chosen force index.
 * The success notice switches to the card-choosing window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using PureMVC;
using UnityEngine;

public class ChooseForceWinMediator : GWindow, INoticeResponder
{
	public enum force
	{
		yujie,
		luoli,
		mengyou,
		yinv
	}
	public LoginModel mLoginModel;
	public GameObject m_btn_select;
	public GameObject m_btn_create;
	public UITexture m_btn_yujie;
	public UITexture m_btn_luoli;
	public UITexture m_btn_mengyou;
	public UITexture m_btn_yinv;
	public UISprite m_t_yujie;
	public UISprite m_t_luoli;
	public UISprite m_t_yinv;
	public UISprite m_t_mengyou;
	public UILabel m_txt_name;
	public UILabel m_txt_fcode;
	public UIInput m_input_name;
	public UIInput m_input_code;
	/// <summary>
	/// Index 0 to 3 in force enum order, sent as the force on create.
	/// </summary>
	int curForce;
	List<string> nicks = new List<string>();
	
	IList<string> _noticeList = new[]{"mv_role_nick_succ", "mv_get_per_create_role_succ"};

	void Awake ()
	{
		mLoginModel = Common.facade.RetrieveModel ("LoginModel") as LoginModel;
		UIEventListener.Get (m_btn_yujie.gameObject).onClick += onyujieClick;
		UIEventListener.Get (m_btn_luoli.gameObject).onClick += onluoliClick;
		UIEventListener.Get (m_btn_mengyou.gameObject).onClick += onmengyouClick;
		UIEventListener.Get (m_btn_yinv.gameObject).onClick += onyinvClick;
		UIEventListener.Get (m_btn_create).onClick += onCreateClick;
		UIEventListener.Get (m_btn_select).onClick += onSelectClick;
	}

	void Update()
	{
	}

	void onSelectClick (GameObject go)
	{
		// The cache is used from the front. When it is empty, ten more names are requested and the
		// reply notice fills in the name.
		if (nicks.Count > 0) {
			setName();
		} else {
			mLoginModel.DoGetRoleNickAsk(10);
		}
	}

	void onCreateClick (GameObject go)
	{
		string tempCode = m_txt_fcode.text;
		// When the code label still equals this fixed text, an empty code is sent instead.
		if(tempCode.Equals("输入【好友邀请码】得大礼")){
			tempCode = string.Empty;
		}
		mLoginModel.DoGetPerCreateRoleAsk(m_txt_name.text,tempCode,curForce);
	}

	void setItemValue (int obj)
	{
		curForce = obj;
		// All four markers are hidden first, so only the selected one shows. An index outside 0 to
		// 3 matches no case and leaves none visible.
		m_t_yujie.gameObject.SetActive (false);
		m_t_luoli.gameObject.SetActive (false);
		m_t_mengyou.gameObject.SetActive (false);
		m_t_yinv.gameObject.SetActive (false);
		switch ((force)obj) {
		case force.yujie:
			m_t_yujie.gameObject.SetActive (true);
			break;
		case force.luoli:
			m_t_luoli.gameObject.SetActive (true);
			break;
		case force.mengyou:
			m_t_mengyou.gameObject.SetActive (true);
			break;
		case force.yinv:
			m_t_yinv.gameObject.SetActive (true);
			break;
		}
	}
	
	void onyujieClick (GameObject go)
	{
		setItemValue (0);
	}

	void onluoliClick (GameObject go)
	{
		setItemValue (1);
	}

	void onmengyouClick (GameObject go)
	{
		setItemValue (2);
	}

	void onyinvClick (GameObject go)
	{
		setItemValue (3);
	}
	
	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (Game.FrameWork.Interfaces.INotification note)
	{
		switch (note.Type) {
		case "mv_role_nick_succ":
			onGetRoleNickListBack ();
			break;
		case "mv_get_per_create_role_succ":
			onCreatePreRoleSucc();
			break;
		}
	}

	void onCreatePreRoleSucc ()
	{
		Common.ui.SwitchWin ("UI/Login/ChooseCardWin");
	}

	void onGetRoleNickListBack ()
	{
		// The cache is replaced rather than appended to. The first name is then shown and removed.
		nicks.Clear();
		for (int i = 0; i < mLoginModel.nickList.Count; i++) {
			nicks.Add (mLoginModel.nickList [i]);
		}
		setName ();
	}

	void setName ()
	{
		m_txt_name.text = nicks [0];
		nicks.RemoveAt (0);
	}

	public override void OnShow (object data)
	{
		// Each show requests fresh names and resets the selection to yujie, index 0.
		mLoginModel.DoGetRoleNickAsk (10);
		setItemValue ((int)force.yujie);
	}

	public override void OnHide ()
	{
		// All markers are turned back on when hiding. The next OnShow hides all but the selected
		// one again.
		m_t_yujie.gameObject.SetActive (true);
		m_t_luoli.gameObject.SetActive (true);
		m_t_mengyou.gameObject.SetActive (true);
		m_t_yinv.gameObject.SetActive (true);
	}
}
