/*
 * Share window that shows the player's lifeCard count and sends button clicks to other windows:
 * back to the invitation code window, lifecard to the mall, and each of the three share buttons to
 * the share card window. It subscribes to 'mv_lifecard_goods_succ', which NotifyHandler routes to
 * onlifeCard.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;


public class ScrollShareWinMediator : GWindow, INoticeResponder
{
	//data
	public StoreModel mStoreModel;
	private PlayerModel mPlayerModel;

	public GameObject m_btn_back;
	public GameObject m_btn_more;
	public GameObject m_btn_lifecard;
	public GameObject grid;
	public GameObject m_btn_sina;
	public GameObject m_btn_weixin;
	public GameObject m_btn_qq;
	public UILabel m_txt_num;

	/// <summary>
	/// Notification types handed to the framework through NotificationList.
	/// </summary>
	private System.Collections.Generic.IList<string> _noticeList = new string[]{"mv_lifecard_goods_succ"};

	// Use this for initialization
	void Awake () {
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mStoreModel = Common.facade.RetrieveModel("StoreModel") as StoreModel;
		UIEventListener.Get(m_btn_back).onClick += onBack;
		UIEventListener.Get(m_btn_lifecard).onClick += onLifeCardClick;
		UIEventListener.Get(m_btn_sina).onClick += onShareClick;
		UIEventListener.Get(m_btn_weixin).onClick += onShareClick;
		UIEventListener.Get(m_btn_qq).onClick += onShareClick;
	}

	private void onShareClick(GameObject go){
		// All three share buttons open the same window with an empty id list, so which button was
		// pressed is not passed on.
		Common.ui.SwitchWin("UI/Share/ShareCardWin", new List<int>(), false);
	}

	private void onLifeCardClick(GameObject go){
		Common.ui.SwitchWin("UI/Store/MallScrollWin");
	}

	private void onBack(GameObject go){
		Common.ui.SwitchWin("UI/Share/InvitationCodeWin");
	}
	#region INoticeResponser

	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		switch(note.Type)
		{
		case "mv_lifecard_goods_succ":
			onlifeCard();
			break;
		}
	}
	#endregion

	private void onlifeCard(){
	}


	#region 界面响应方法
	
	
	
	public override void OnHide()
	{
		MyTools.DestroyChildren(grid);
	}
	
	public override void OnShow(object data)
	{
		// The count is read when the window is shown.
		m_txt_num.text = mPlayerModel.playerVO.lifeCard+"";
	}
	#endregion

}
