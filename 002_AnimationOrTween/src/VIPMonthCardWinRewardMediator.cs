/*
 * Runs the month-card reward page. OnShow requests data, and the reward notification builds two
 * grids: buyable boxes and the reward list. A buy click stores the box id and opens a
 * confirmation, and a confirmed callback sends the buy request for that id. The buy-success
 * notification refreshes the tip text and opens the common reward window. OnHide resets the stored
 * id and empties both grids.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork.Interfaces;
public class VIPMonthCardWinRewardMediator : GWindow,INoticeResponder
{
	private IList<string> _noticeList = new string[]{"mv_get_month_card_reward_succ","mv_get_buy_box_succ"};
	private ActivityModel mActivityModel;
	public GameObject	  m_btn_back;                //返回
	public UILabel		  m_text_tips;				//提示
	public GameObject	  grid_box;					//列表
	public GameObject	  grid_reward;
	public UIDraggablePanel m_drag_panel;
	/// <summary>
	/// This holds the chosen box between the click and the confirmation callback, because the
	/// callback receives only the yes/no value.
	/// </summary>
	private int boxId;
	void Awake()
	{
		mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
	}
	
	private void onBackClick(GameObject go)
	{
		Common.ui.WinBackToPre(gameObject);
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		switch (note.Type)
		{
		case "mv_get_month_card_reward_succ":
			onCreatePage();
			break;
		case "mv_get_buy_box_succ":
			onBuyBoxBack(note.Body as List<VIPMonthRewardVO>);
			break;
		}
	}

	private void onCreatePage()
	{
		// The tip shows the model's bought count over the daily maximum.
		m_text_tips.text = "花费魔晶直接开宝箱，每日魔晶最多购买" + mActivityModel.monthBoxBuyNum + "/"+ mActivityModel.monthBoxBuyMaxNum +"个宝箱";
		MyTools.DestroyChildren(grid_box);
		foreach (VIPMonthBoxVO vo in mActivityModel.monthBoxRewardList) 
		{
			GameObject go = Common.res.AddChildLocal(grid_box,"UI/Activity/VIPMonthBoxItem");
			VIPMonthBoxItem item = go.GetComponent<VIPMonthBoxItem>();
			item.vo = vo;
			UIEventListener.Get(item.m_btn_buy.gameObject).onClick += onBuyBoxClick;
		}
		grid_box.GetComponent<UIGrid>().repositionNow = true;
		//奖励列表
		MyTools.DestroyChildren(grid_reward);
		foreach (VIPMonthRewardVO vo in mActivityModel.monthGetRewardList) 
		{
			GameObject go = Common.res.AddChildLocal(grid_reward,"UI/Activity/VIPMonthRLItem");
			VIPMonthRLItem item = go.GetComponent<VIPMonthRLItem>();
			// Both the row and its card head get UIDragPanelContents, so a drag that starts on
			// either one scrolls the panel.
			go.AddComponent<UIDragPanelContents> ();
			item.m_card_head.AddComponent<UIDragPanelContents> ();
			item.vo = vo;
			// The handler is assigned with "=" here, which replaces any earlier onClick handler on
			// the card head.
			UIEventListener.Get(item.m_card_head).onClick =  onCardView;
		}
		grid_reward.GetComponent<UIGrid>().repositionNow = true;
	}

	private void onBuyBoxBack(List<VIPMonthRewardVO> list)
	{
		m_text_tips.text = "花费魔晶直接开宝箱，每日魔晶最多购买" + mActivityModel.monthBoxBuyNum + "/"+ mActivityModel.monthBoxBuyMaxNum +"个宝箱";
		Common.ui.SwitchWin("UI/Activity/CommonRewardWin", list);
	}

	private void onCardView(GameObject go)
	{
		// The check skips card heads that carry no vo.
		if(go.GetComponent<CardHeadStar>().vo != null)
		{
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo, false);
		}
	}
	
	private void onBuyBoxClick(GameObject go)
	{
		boxId = go.transform.parent.GetComponent<VIPMonthBoxItem>().vo.boxId;
		// The item lookup relies on the buy button being a direct child of the VIPMonthBoxItem
		// row.
		Confirm.ShowConfirm(callbackBuy, "【开启宝箱】", "需要花费 " + go.transform.parent.GetComponent<VIPMonthBoxItem>().vo.boxPrice);
	}
		
	private void callbackBuy(int isOk)
	{
		// A value of 1 means the player confirmed; any other value does nothing.
		if(isOk == 1)
		{
			mActivityModel.DoGetBuyBoxAsk(boxId);
		}
	}
	
	public override void OnShow(object data)
	{
		mActivityModel.DoGetMonthCardRewardWinAsk();

	}
	
	public override void OnHide()
	{
		// Resetting here keeps a previous selection from carrying into the next time the window is
		// shown.
		boxId = 0;
		MyTools.DestroyChildren(grid_box);
		MyTools.DestroyChildren(grid_reward);
	}
}
