/*
 * A two-part window that lists revel boxes for sale and the rewards they can give. OnShow asks
 * ActivityModel for the data, and the rewards notification rebuilds both grids from the model's
 * lists. A buy click stores the chosen box id and opens a confirm dialog. Accepting the dialog
 * sends the open request. The purchase notification refreshes the tip counter and hands the reward
 * list to CommonRewardWin.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;

// VIP藏宝岛奖励弹窗

public class VIPRevelIslandRewardWinMediator : GWindow, INoticeResponder
{
	ActivityModel mActivityModel;
	/// <summary>
	/// Each entry here has a matching case in NotifyHandler.
	/// </summary>
	IList<string> _noticeList = new string[] { "mv_get_vip_revel_rewards_succ", "mv_get_buy_revel_box_succ" };

	public GameObject m_btn_back;
	public UILabel m_text_tips;
	public GameObject grid_box;
	public GameObject grid_reward;
	public UIDraggablePanel m_drag_panel;
    /// <summary>
    /// Keeps the box picked by the last buy click until callbackBuy runs, because the confirm
    /// callback only receives an int; OnHide puts it back to 0.
    /// </summary>
    private int boxId = 0;

	void Awake()
	{
		mActivityModel = (ActivityModel)Common.facade.RetrieveModel("ActivityModel");
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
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
			case "mv_get_vip_revel_rewards_succ":
				onCreatePage();
				break;
            case "mv_get_buy_revel_box_succ":
                onBuyBoxBack(note.Body as List<VIPMonthRewardVO>);
                break;
		}
	}

	void onCreatePage()
	{
		// Shows bought and allowed counts side by side, e.g. revelBoxBuyNum 2 and
		// revelBoxBuyMaxNum 5 give "2/5".
		m_text_tips.text = "花费魔晶直接开宝箱，每日魔晶最多购买" + mActivityModel.revelBoxBuyNum +"/"+ mActivityModel.revelBoxBuyMaxNum +"个宝箱";

		// Old rows are destroyed first, so a repeated notification does not stack duplicate rows
		// or duplicate click handlers.
		MyTools.DestroyChildren(grid_box);
		foreach (VIPMonthBoxVO vo in mActivityModel.revelBoxRewardList)
		{
			GameObject go = Common.res.AddChildLocal(grid_box, "UI/Activity/VIPMonthBoxItem");
			VIPMonthBoxItem item = go.GetComponent<VIPMonthBoxItem>();
			item.vo = vo;
			UIEventListener.Get(item.m_btn_buy.gameObject).onClick += onBuyBoxClick;
		}
		// Asks the UIGrid to lay out the newly added children.
		grid_box.GetComponent<UIGrid>().repositionNow = true;

		MyTools.DestroyChildren(grid_reward);
		foreach (VIPMonthRewardVO vo in mActivityModel.revelGetRewardList)
		{
			GameObject go = Common.res.AddChildLocal(grid_reward, "UI/Activity/VIPMonthRLItem");
			VIPMonthRLItem item = go.GetComponent<VIPMonthRLItem>();
			// Adding UIDragPanelContents to both the row and its card head lets drags that start
			// on either one scroll the draggable panel.
			go.AddComponent<UIDragPanelContents>();
			item.m_card_head.AddComponent<UIDragPanelContents>();
			item.vo = vo;
			// Uses = rather than +=, so the head has exactly one click handler.
			UIEventListener.Get(item.m_card_head).onClick = onCardView;
		}
		grid_reward.GetComponent<UIGrid>().repositionNow = true;

	}

    private void onBuyBoxBack(List<VIPMonthRewardVO> list)
    {
        // This label is built from the revel-box counters, as in the page build.
        m_text_tips.text = "花费魔晶直接开宝箱，每日魔晶最多购买" + mActivityModel.revelBoxBuyNum + "/" + mActivityModel.revelBoxBuyMaxNum + "个宝箱";

        Common.ui.SwitchWin("UI/Activity/CommonRewardWin", list);
    }

	void onCardView(GameObject go)
	{
		// Only cards whose head carries a vo open the big-card popup.
		if (go.GetComponent<CardHeadStar>().vo != null)
		{
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo, false);
		}

	}

    void onBuyBoxClick(GameObject go)
    {
        // The buy button is a child of the row, so its parent holds the VIPMonthBoxItem and its
        // vo.
        boxId = go.transform.parent.GetComponent<VIPMonthBoxItem>().vo.boxId;
        Confirm.ShowConfirm(callbackBuy, "【开启宝箱】", "需要花费 " + go.transform.parent.GetComponent<VIPMonthBoxItem>().vo.boxPrice);
    }
    void callbackBuy(int isOk)
    {
        // Only a result of 1 sends the request; any other value leaves boxId set but unused.
        if (isOk == 1)
        {
            // The island window sends 1 as the second argument for its own box ids, and this
            // window sends 2.
            mActivityModel.DoGetVIPOpenBoxAsk(boxId, 2);
        }
    }

	public override void OnShow(object data)
	{
		mActivityModel.DoGetVIPRevelRewardsAsk();
	}

	public override void OnHide()
	{
        boxId = 0;
        MyTools.DestroyChildren(grid_box);
		MyTools.DestroyChildren(grid_reward);
	}
}
