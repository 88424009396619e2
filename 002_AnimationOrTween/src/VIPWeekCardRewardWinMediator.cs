/*
 * Shows the week-card reward list: OnShow sends the request, and the reply notification rebuilds
 * the grid from rewardVIPWeekList, letting players open a card-head popup from each row.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class VIPWeekCardRewardWinMediator : GWindow, INoticeResponder
{
	ActivityModel mActivityModel;
	IList<string> _noticeList = new string[] { "mv_get_activity_vipweekcard_rewardlist_succ" };

	public GameObject m_btn_back;
	public GameObject grid;

	void Awake()
	{
		mActivityModel = (ActivityModel)Common.facade.RetrieveModel("ActivityModel");
		// Uses = so the back button keeps a single handler even if Awake-style setup runs again on
		// the same listener.
		UIEventListener.Get(m_btn_back).onClick = onBackClick;
	}

	void onBackClick(GameObject go)
	{
		Common.ui.WinBackToPre(this.gameObject);
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
	{
		switch (note.Type)
		{
			case "mv_get_activity_vipweekcard_rewardlist_succ":
				onGetRewardList();
				break;
		}
	}

	void onGetRewardList()
	{
		// Old rows are removed before rebuilding, so repeated replies do not stack rows.
		MyTools.DestroyChildren(grid);
		foreach (VIPWeekListItemVO vo in mActivityModel.rewardVIPWeekList)
		{
			GameObject go = Common.res.AddChildLocal(grid, "UI/Activity/VIPWeekRLItem");
			VIPWeekRLItem item = go.GetComponent<VIPWeekRLItem>();
			// UIDragPanelContents on the row and on its card head let drags that start on either
			// one scroll the list.
			go.AddComponent<UIDragPanelContents>();
			item.m_card_head.AddComponent<UIDragPanelContents>();
			item.vo = vo;
			UIEventListener.Get(item.m_card_head).onClick = onCardView;
		}
		grid.GetComponent<UIGrid>().repositionNow = true;
	}

	void onCardView(GameObject go)
	{
		// The popup opens only when the card head holds a vo.
		if (go.GetComponent<CardHeadStar>().vo != null)
		{
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo, false);
		}
	}

	public override void OnShow(object data)
	{
		mActivityModel.DoGetActivityVIPWeekCardRewardListAsk();
	}

	public override void OnHide()
	{
		MyTools.DestroyChildren(grid);
	}
}
