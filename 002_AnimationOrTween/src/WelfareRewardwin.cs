/*
 * Window that shows level welfare rewards in a scrolling looper. OnShow builds the rows straight
 * from WelfareModel's WelfareLvList without sending a request. Tapping a row's claim button asks
 * the model to claim it, and the claim reply marks the matching row as claimed. Back returns to
 * the previous window, and OnHide clears the looper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork.Interfaces;

public class WelfareRewardwin : GWindow, INoticeResponder
{
	private WelfareModel mWelfareModel;
	
	private IList<string> _noticeList = new string[]{
		"mv_get_welfare_succ"
	};
	
	
	public GameObject m_btn_cancel;

	private PushMsgModel mPushMsgModel;
	
	private WelfareRewardItem selectItem;

	public UIDraggableLooper m_looper;
	
	#region 按钮事件
	
	void Awake ()
	{
		mWelfareModel = Common.facade.RetrieveModel ("WelfareModel") as WelfareModel;
		mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
		UIEventListener.Get(m_btn_cancel).onClick += onCancelClick;
	}

	/// <summary>
	/// Returns to whichever window opened this one.
	/// </summary>
	private void onCancelClick(GameObject go)
	{
		Common.ui.WinBackToPre (gameObject);
	}
	
	#endregion
	
	#region NotifyHandlers
	
	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (Game.FrameWork.Interfaces.INotification note)
	{
		switch (note.Type)
		{
		case "mv_get_welfare_succ":
			onGetWelfareSucc (note.Body as string);
			break;
		}
	}
		
	private void onGetWelfareListSucc ()
	{
		m_looper.Clear();
		m_looper.elementPrefabName = "UI/Welfare/WelfareRewardItem";
		//布局回弹设置
		m_looper.isJumpBack = false;
		
		// Every VO is added before StartLoop, so the looper starts with the whole list.
		for (int i=0;i<mWelfareModel.WelfareLvList.Count;i++) {
			m_looper.AddElementVO(mWelfareModel.WelfareLvList[i]);
		}
		m_looper.StartLoop();
		
		for(int i=0;i<m_looper.elementsList.Count;i++){
			// Handlers are assigned with = rather than +=, so a later rebuild replaces any handler
			// already on that object. Only objects in elementsList after StartLoop get them.
			UIEventListener.Get(m_looper.elementsList[i].GetComponent<WelfareRewardItem>().m_s_status.gameObject).onClick=this.onWelfareExchangeLvClick;
			UIEventListener.Get(m_looper.elementsList[i].GetComponent<WelfareRewardItem>().m_card_head).onClick=this.onBigCardClick;
		}
	}

	private void onBigCardClick(GameObject go){
		//验空
		if(go.GetComponent<CardHeadStar>().vo!=null)
		{
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin",go.GetComponent<CardHeadStar>().vo,false);
		}
	}

	private void onWelfareExchangeLvClick(GameObject go)
	{
		// selectItem is taken from the status sprite's parent before the status check, and a claim
		// is sent only for status 0.
		selectItem=go.transform.parent.GetComponent<WelfareRewardItem>();
		WelfareRewardVO vo=selectItem.vo as WelfareRewardVO;
		if (vo.status==0)
		{
			mWelfareModel.DoGetWelfareAsk (vo.Id);
		}
	}
	
	private void onGetWelfareSucc (string id)
	{
		// The reply carries the claimed id, so the row is looked up by it rather than taken from
		// the last tap.
		foreach (GameObject element in m_looper.elementsList)
		{
			WelfareRewardItem item = element.GetComponent<WelfareRewardItem>();
			if ((item.vo as WelfareRewardVO).Id == id)
			{
				item.setStatus();
			}
		}
		selectItem=null;
	}
	
	#endregion
	
	override public void OnShow (object data)
	{
		onGetWelfareListSucc ();
	}
	
	override public void OnHide ()
	{
		m_looper.Clear ();
	}
}
