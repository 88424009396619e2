/*
 * Popup that lists WelfarePayList entries the player can claim. OnShow asks WelfareModel for the
 * list, and the list reply rebuilds the grid. A claim reply marks the matching row claimed and
 * lowers the unclaimed count. Closing removes push message key 18 when nothing is left to claim,
 * sends mv_welfare_close and switches to ActivityWin; the other button opens WelfareRewardWin.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork.Interfaces;

/// <summary>
/// Welfare window; numWelfare counts the rows of the last list built that are still unclaimed.
/// </summary>
public class WelfareMediator : GWindow, INoticeResponder
{
	private WelfareModel mWelfareModel;
	
	private IList<string> _noticeList = new string[]{
		"mv_get_welfare_succ",
		"mv_get_welfare_list_succ",
	};
	
	public GameObject grid;
	public GameObject m_btn_cancel;
	public GameObject m_btn_welfareRewaed;
	private PushMsgModel mPushMsgModel;
	
	private int numWelfare;
	private WelfareItem selectItem;
	
	#region 按钮事件
	
	void Awake ()
	{
		mWelfareModel = Common.facade.RetrieveModel ("WelfareModel") as WelfareModel;
		mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
		UIEventListener.Get(m_btn_cancel).onClick += onCancelClick;
		UIEventListener.Get (m_btn_welfareRewaed).onClick+=onwelfareRewaedClick;
	}
	private void onwelfareRewaedClick(GameObject go)
	{
		//打开升级礼包面板
		Common.ui.SwitchWin("UI/Welfare/WelfareRewardWin");
		
	}
	private void onCancelClick(GameObject go)
	{
		Common.ui.ClosePopUpWin(winName);
		
		// Entry 18 is dropped only when the count is zero and the key exists, so closing with
		// unclaimed rows keeps it.
		if(numWelfare==0 && mPushMsgModel.pushMsgDic.ContainsKey(18)){
			mPushMsgModel.pushMsgDic.Remove(18);
		}
		Common.facade.SendNotification ("mv_welfare_close");
		Common.ui.SwitchWin("UI/Activity/ActivityWin");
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
		case "mv_get_welfare_list_succ":
			onGetWelfareListSucc ();
			break;
		}
	}
	
	private void onGetWelfarerewardListSucc ()
	{
		MyTools.DestroyChildren (grid);
		numWelfare=0;
		
			foreach (WelfareRewardVO vo in mWelfareModel.WelfareLvList)
			{
				GameObject go=Common.res.AddChildLocal(grid,"UI/Welfare/WelfareRewardItem",true);
				WelfareRewardItem info = go.GetComponent<WelfareRewardItem>();
				go.AddComponent<UIDragPanelContents>();
				info.vo = vo;
				
				if(vo.status==0){
					numWelfare++;
				}
				
				UIEventListener.Get(info.m_s_status.gameObject).onClick+=onWelfareExchangeClick;
				UIEventListener.Get(info.m_card_head).onClick+=onBigCardClick;
			}
			grid.GetComponent<UIGrid>().repositionNow=true;
	}
	
	private void onGetWelfareListSucc ()
	{
		MyTools.DestroyChildren (grid);
		numWelfare=0;
		
			// The count grows for each row whose status is 0, so statuses 0, 1, 0 give 2.
			foreach (WelfareVO vo in mWelfareModel.WelfarePayList)
			{
				GameObject go=Common.res.AddChildLocal(grid,"UI/Welfare/WelfareItem",true);
				WelfareItem info = go.GetComponent<WelfareItem>();
				// Drag contents let swipes that start on a row scroll the panel.
				go.AddComponent<UIDragPanelContents>();
				info.vo = vo;
				if(vo.status==0){
					numWelfare++;
				}
				
				// The exchange handler reads the WelfareItem from the status sprite's parent, so
				// the sprite must sit directly under the row object.
				UIEventListener.Get(info.m_s_status.gameObject).onClick+=onWelfareExchangeClick;
				UIEventListener.Get(info.m_card_head).onClick+=onBigCardClick;
			}
			grid.GetComponent<UIGrid>().repositionNow=true;
	}

	/// <summary>
	/// Opens the large card popup only when the clicked card head holds a CardVO.
	/// </summary>
	private void onBigCardClick(GameObject go){
		//验空
		if(go.GetComponent<CardHeadStar>().vo!=null)
		{
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin",go.GetComponent<CardHeadStar>().vo,false);
		}
	}

	/// <summary>
	/// Only status 0 sends a claim; selectItem keeps one pending row, so a second click before the
	/// reply replaces it, and each reply finds its own row by id.
	/// </summary>
	private void onWelfareExchangeClick(GameObject go)
	{
		if (go.transform.parent.GetComponent<WelfareItem>().vo.status==0)
		{
			selectItem=go.transform.parent.GetComponent<WelfareItem>();
			mWelfareModel.DoGetWelfareAsk (go.transform.parent.GetComponent<WelfareItem>().vo.Id);
		}
	}
	
	private void onGetWelfareSucc (string id)
	{
		// The reply carries the claimed id, so the row is looked up by it rather than taken from
		// the last click.
		foreach (WelfareItem item in grid.GetComponentsInChildren<WelfareItem>())
		{
			if (item.vo.Id == id)
			{
				selectItem = item;
			}
		}
		// numWelfare drops by one for each confirmed claim, so 2 unclaimed rows and one reply
		// leave 1.
		selectItem.setStatus();
		selectItem=null;
		numWelfare--;
	}
	
	#endregion
	
	override public void OnShow (object data)
	{
		// A fresh list is requested on each show, and OnHide destroys the rows, so nothing from
		// the last visit stays on screen.
		mWelfareModel.DoGetWelfareListAsk ();
	}
	
	override public void OnHide ()
	{
		MyTools.DestroyChildren (grid);
	}
}
