/*
 * Nickname change window. Confirm opens a dialog showing the cost, and answer 1 sends the typed
 * name to LoginModel. The success notice copies the same label text into the player's nick and
 * shows a tip. OnShow shows the cost, and OnHide puts the placeholder back into the field.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class ModifyNickWinMediator : GWindow , INoticeResponder {

	private LoginModel mLoginModel;
	private PlayerModel mPlayerModel;

	public GameObject m_btn_back;
	public GameObject m_btn_force;
	public GameObject m_btn_confirm;
	public UIInput m_input_name;

	public UILabel m_txt_cost;

	#region notice
	private IList<string> _noticeList = new string[]{NoticeCommonDefine.MV_MODIFY_NICK_SUCC};
	#endregion

	void Awake()
	{
		mLoginModel = Common.facade.RetrieveModel("LoginModel") as LoginModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;

		// Assigning with = replaces any handler already on these listeners.
		UIEventListener.Get(m_btn_back).onClick = onBackClick;
		UIEventListener.Get(m_btn_force).onClick = onForceClick;
		UIEventListener.Get(m_btn_confirm).onClick = onConfirmClick;
	}
	void onConfirmClick (GameObject go)
	{
		// A field that is empty or still shows the placeholder opens no dialog.
		if(m_input_name.label.text != "此处输入新昵称" && m_input_name.label.text != string.Empty){
			Confirm.ShowConfirm(callBackConfirm,"【修改昵称】","需要花费 "+mPlayerModel.commonProps.modifyNickCost);
		}
	}
	
	void callBackConfirm (int isOk)
	{
		// Only answer 1 sends the request.
		if(isOk == 1){
			mLoginModel.DoGetModifyNickAsk(m_input_name.label.text);
		}
	}

	void onForceClick (GameObject go)
	{
		Common.ui.SwitchWin("UI/Login/ModifyForceWin");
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
		case NoticeCommonDefine.MV_MODIFY_NICK_SUCC:
			onGetModifyNickSucc();
			break;
		}
	}


	#endregion
	
	void onGetModifyNickSucc ()
	{
		// The nick is read from the label when the notice arrives, so it is whatever the field
		// holds at that moment.
		mPlayerModel.baseProps.nick = m_input_name.label.text;
		ShowTip.CallShowTip(null,"修改昵称成功",false);
	}

	public override void OnShow(object showData)
	{
		m_txt_cost.text = mPlayerModel.commonProps.modifyNickCost.ToString();
	}

	public override void OnHide()
	{
		// Restoring the placeholder lets onConfirmClick reject an untouched field on the next
		// visit.
		m_input_name.label.text = "此处输入新昵称";
	}

	// Update is called once per frame
	void Update () {
	}
}
