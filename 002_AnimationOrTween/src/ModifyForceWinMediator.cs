/*
 * Lets the player pick one of four forces and pay to switch to it. Each picture click passes its
 * force number to setItemValue. That method records curForce, shows only the matching picture and
 * updates the selected-force label. Confirm opens a dialog with the cost, and answer 1 sends
 * curForce to LoginModel. On the success notice, the player's stored force becomes curForce and
 * the current-force label is refreshed. OnShow fills in the cost and current force and preselects
 * the force the player already has.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class ModifyForceWinMediator : GWindow , INoticeResponder {

	/// <summary>
	/// The declaration order fixes the numbers 0 to 3. The click handlers and the player's stored
	/// force are cast to this enum, so reordering it changes which force each number means.
	/// </summary>
	public enum force{
		yujie,
		luoli,
		mengyou,
		yinv
	}

	private LoginModel mLoginModel;
	private PlayerModel mPlayerModel;

	public GameObject m_btn_back;
	public GameObject m_btn_nick;
	public GameObject m_btn_confirm;

	public GameObject m_yujie_pic;
	public GameObject m_luoli_pic;
	public GameObject m_mengyou_pic;
	public GameObject m_yinv_pic;

	public UITexture m_t_yujie;
	public UITexture m_t_luoli;
	public UITexture m_t_mengyou;
	public UITexture m_t_yinv;

	public UILabel m_txt_cforce;
	public UILabel m_txt_sforce;
	public UILabel m_txt_cost;

	private int curForce;

	#region notice
	private IList<string> _noticeList = new string[]{NoticeCommonDefine.MV_MODIFY_FORCE_SUCC};
	#endregion

	void Awake()
	{
		mLoginModel = Common.facade.RetrieveModel("LoginModel") as LoginModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;

		// These three use = and replace any handler already on the listener. The picture clicks
		// below use +=.
		UIEventListener.Get(m_btn_back).onClick = onBackClick;
		UIEventListener.Get(m_btn_nick).onClick = onNickClick;
		UIEventListener.Get(m_btn_confirm).onClick  = onConfirmClick;

		UIEventListener.Get(m_t_yujie.gameObject).onClick += onyujieClick;
		UIEventListener.Get(m_t_luoli.gameObject).onClick += onluoliClick;
		UIEventListener.Get(m_t_mengyou.gameObject).onClick += onmengyouClick;
		UIEventListener.Get(m_t_yinv.gameObject).onClick += onyinvClick;
	}

	void onConfirmClick (GameObject go)
	{
		// The dialog text shows the cost from commonProps.modifyForceCost. The request is sent
		// only from the callback.
		Confirm.ShowConfirm(callBackConfirm,"【修改势力】","需要花费 "+mPlayerModel.commonProps.modifyForceCost);
	}
	
	void callBackConfirm (int isOk)
	{
		// Only answer 1 sends the request. Any other answer does nothing.
		if(isOk == 1){
			mLoginModel.DoGetModifyForceAsk(curForce);
		}
	}

	void onNickClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Login/ModifyNickWin");
	}
	
	void onBackClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Illustration/PerInfoWin");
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
		case NoticeCommonDefine.MV_MODIFY_FORCE_SUCC:
			onGetModifyForceSucc();
			break;
		}
	}

	
	#endregion
	
	void onGetModifyForceSucc ()
	{
		// Stores curForce as it stands when the notice arrives.
		mPlayerModel.baseProps.force = curForce;
		m_txt_cforce.text = getForce(mPlayerModel.baseProps.force);
		ShowTip.CallShowTip(null,"修改势力成功",false);
	}

	/// <summary>
	/// Returns the label text for a force number and also activates that force's picture. A number
	/// outside 0 to 3 returns empty and activates nothing.
	/// </summary>
	string getForce(int data)
	{
		switch((force)data)
		{
		case force.yujie:
			m_yujie_pic.gameObject.SetActive(true);
			return "御姐";
		case force.luoli:
			m_luoli_pic.gameObject.SetActive(true);
			return "萝莉";
		case force.mengyou:
			m_mengyou_pic.gameObject.SetActive(true);
			return "萌幼";
		case force.yinv:
			m_yinv_pic.gameObject.SetActive(true);
			return "乙女";
		}
		return string.Empty;
	}

	void onyujieClick (GameObject go)
	{
		setItemValue(0);
	}
	
	void onluoliClick (GameObject go)
	{
		setItemValue(1);
	}
	
	void onmengyouClick (GameObject go)
	{
		setItemValue(2);
	}
	
	void onyinvClick (GameObject go)
	{
		setItemValue(3);
	}


	public override void OnShow(object showData)
	{
		initPage();
	}

	void initPage ()
	{
		m_txt_cost.text = mPlayerModel.commonProps.modifyForceCost.ToString();
		// getForce turns on the current force's picture. The setItemValue call next hides all four
		// and turns that same picture back on.
		m_txt_cforce.text = getForce(mPlayerModel.baseProps.force);
		setItemValue(mPlayerModel.baseProps.force);
	}

	public override void OnHide()
	{

	}

	void setItemValue (int obj)
	{
		curForce = obj;

		// All four pictures are hidden first, so at most one is visible afterwards. A number
		// outside 0 to 3 leaves all hidden, and the selected label becomes empty.
		m_yujie_pic.gameObject.SetActive(false);
		m_luoli_pic.gameObject.SetActive(false);
		m_mengyou_pic.gameObject.SetActive(false);
		m_yinv_pic.gameObject.SetActive(false);

		switch((force)obj)
		{
		case force.yujie:
			m_yujie_pic.gameObject.SetActive(true);
			break;
		case force.luoli:
			m_luoli_pic.gameObject.SetActive(true);
			break;
		case force.mengyou:
			m_mengyou_pic.gameObject.SetActive(true);
			break;
		case force.yinv:
			m_yinv_pic.gameObject.SetActive(true);
			break;
		}
		m_txt_sforce.text = getForce(curForce);
	}

}
