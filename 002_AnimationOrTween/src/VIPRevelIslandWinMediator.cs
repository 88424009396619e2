/*
 * Runs the daily treasure-island window, where each row is a box type that can be bought, given a
 * key, and opened. OnShow sends the model request and formats the remaining time passed in as
 * data. The island notification rebuilds the grid from vipBoxList. The buy, key and open clicks
 * each record the clicked row in selectItem before calling the model. The matching success
 * handlers read that same selectItem, so each reply assumes a click came first. Those handlers
 * change counts and balances locally instead of asking for the list again.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;

// VIP每日藏宝岛界面

public class VIPRevelIslandWinMediator : GWindow, INoticeResponder
{
	ActivityModel mActivityModel;
	IList<string> _noticeList = new string[] { "mv_get_vip_revel_island_succ", "mv_get_vip_but_box_succ", "mv_get_vip_but_key_succ", "mv_get_buy_revel_box_succ" };

	public GameObject m_btn_back;
	public GameObject m_btn_rewards;
	public GameObject grid;
	public UILabel m_text_time;
	public UILabel m_text_kb;
	public UILabel m_text_yb;
    /// <summary>
    /// Shared between the click handlers and the reply handlers; it is null until the first row
    /// click.
    /// </summary>
    private VIPRevelBoxItem selectItem;

	void Awake()
	{
		mActivityModel = (ActivityModel)Common.facade.RetrieveModel("ActivityModel");
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
		UIEventListener.Get(m_btn_rewards).onClick += onRewardsClick;
	}

	void onBackClick(GameObject go)
	{
		Common.ui.WinBackToPre(this.gameObject);
	}

	void onRewardsClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Activity/VIPRevelIslandRewardWin");
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
	{
		switch (note.Type)
		{
			case "mv_get_vip_revel_island_succ":
				onVIPRevelIslandBack();
				break;
			case "mv_get_vip_but_box_succ":
				onVIPBuyBoxBack();
				break;
			case "mv_get_vip_but_key_succ":
				onVIPBuyKeyBack();
				break;
            case "mv_get_buy_revel_box_succ":
                onOpenBoxBack(note.Body as List<VIPMonthRewardVO>);
                break;
		}
	}

    private void onOpenBoxBack(List<VIPMonthRewardVO> list)
    {
        // One box and one key are used for each opening, which matches the check in
        // onOpenBoxClick.
        selectItem.vo.boxNum --;
        selectItem.vo.keyNum --;
        selectItem.vo = selectItem.vo;
        Common.ui.SwitchWin("UI/Activity/CommonRewardWin", list);
    }

	void onVIPBuyKeyBack()
	{
		// The key cost is taken off the cached ybNum locally, and then the rebuild redraws every
		// row and the balance labels from the new value.
		mActivityModel.ybNum -= selectItem.vo.ybCost;
        selectItem.vo.keyNum ++;
		onVIPRevelIslandBack();
        ShowTip.CallShowTip(null, "购买钥匙成功", false);
	}
	void onVIPBuyBoxBack()
	{
		// Works the same way as the key purchase, but with kbNum and kbCost.
		mActivityModel.kbNum -= selectItem.vo.kbCost;
		selectItem.vo.boxNum ++;
		onVIPRevelIslandBack();
        ShowTip.CallShowTip(null, "购买宝箱成功", false);
		
	}
	void onVIPRevelIslandBack()
	{
		// The rebuild creates new row objects, so row references kept from before it point to
		// destroyed objects.
		MyTools.DestroyChildren(grid);
		
		foreach (VipBoxVO vo in mActivityModel.vipBoxList)
		{
			GameObject go = Common.res.AddChildLocal(grid, "UI/Activity/VIPRevelIslandItem");
			VIPRevelBoxItem item = go.GetComponent<VIPRevelBoxItem>();
			item.vo = vo;
			// Each row receives the current balances, so rebuilding after a balance change
			// refreshes the state of its buttons.
			item.setBtnBox(mActivityModel.kbNum);
			item.setBtnKey(mActivityModel.ybNum);
			UIEventListener.Get(item.m_btn_buy_box.gameObject).onClick += onBuyBoxClick;
			UIEventListener.Get(item.m_btn_buy_key.gameObject).onClick += onBuyKeyClick;
			// Clicking the box sprite is the open action.
			UIEventListener.Get(item.m_s_box.gameObject).onClick += onOpenBoxClick;
		}

		grid.GetComponent<UIGrid>().repositionNow = true;

		m_text_kb.text = mActivityModel.kbNum.ToString();
		m_text_yb.text = mActivityModel.ybNum.ToString();
	}

	void onOpenBoxClick(GameObject go)
	{
        selectItem = go.transform.parent.GetComponent<VIPRevelBoxItem>();
        // Both counts must be positive. Otherwise only a tip is shown and no request is sent.
        if (selectItem.vo.boxNum > 0 && selectItem.vo.keyNum > 0)
		{
			mActivityModel.DoGetVIPOpenBoxAsk(selectItem.vo.id, 1);
		}
		else
		{ ShowTip.CallShowTip(null, "您没有宝箱或者没有钥匙！", false); }
	}

	void onBuyBoxClick(GameObject go)
	{
        selectItem = go.transform.parent.GetComponent<VIPRevelBoxItem>();
        mActivityModel.DoGetVIPBuyBoxAsk(selectItem.vo.id);
	}

	void onBuyKeyClick(GameObject go)
	{
        selectItem = go.transform.parent.GetComponent<VIPRevelBoxItem>();
        mActivityModel.DoGetVIPBuyKeyAsk(selectItem.vo.id);
	}

	/// <param name="data">time 剩余时间</param>
	public override void OnShow(object data)
	{
		mActivityModel.DoGetGodLotteryAsk();
		// Data is optional: with null the time label keeps its previous text. Otherwise it must be
		// a boxed int.
		if (data != null)
		{
			setTime((int)data);
		}
	}

	void setTime(int time)
	{
		m_text_time.text = formatTiem(time);
	}

	public override void OnHide()
	{
		MyTools.DestroyChildren(grid);
	}

	/// <summary>
	/// Turns seconds into text. For example 45 gives "45秒", 3725 gives "1小时2分钟", and 90061 gives
	/// "1天1小时1分钟". Above 60 seconds the leftover seconds are dropped, and zero or negative input
	/// gives an empty string.
	/// </summary>
	string formatTiem(int time)
	{
		string str = string.Empty;
		if (time > 0)
		{
			if (time <= 60)
			{
				str += time + "秒";
				return str;
			}
			else
			{
				// Only non-zero parts are appended, so 86400 gives just "1天" and 61 gives "1分钟".
				int s_day = TimeSpan.FromSeconds((double)time).Days;
				int s_hours = TimeSpan.FromSeconds((double)time).Hours;
				int s_mins = TimeSpan.FromSeconds((double)time).Minutes;
				if (s_day > 0)
				{
					str += s_day + "天";
				}
				if (s_hours > 0)
				{
					str += s_hours + "小时";
				}
				if (s_mins > 0)
				{
					str += s_mins + "分钟";
				}
			}
		}
		return str;
	}
}
