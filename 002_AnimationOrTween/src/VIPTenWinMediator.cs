/*
 * Shows the reward-exchange list for an event that earns points. OnShow requests the list and
 * draws the remaining time. The list notification carries a List<int> that needs at least three
 * entries. Entries 0 and 1 are spliced into the tip text, and entry 2 picks the title texture.
 * Rows are rebuilt from vipTenList and indexed by vo.id in mTenRewardDic. That index is how an
 * exchange reply can remove exactly the claimed row.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class VIPTenWinMediator : GWindow, INoticeResponder
{
	ActivityModel mActivityModel;
	IList<string> _noticeList = new string[] { "mv_get_activity_vipten_list_succ", "mv_get_activity_viptenreward_succ" };

	public GameObject m_btn_back;
	public GameObject grid;
	public UILabel m_txt_time;
    public UILabel m_txt_points;
	public UILabel m_txt_tip;
	public UITexture m_t_pagename;
	public UIDraggablePanel m_drag_panel;
	/// <summary>
	/// Maps each vo.id to its row. It is cleared on every rebuild and on hide, and entries are
	/// removed one by one after each successful exchange.
	/// </summary>
	public Dictionary<int, TenRewardItem> mTenRewardDic;


	void Awake()
	{
		mActivityModel = (ActivityModel)Common.facade.RetrieveModel("ActivityModel");
		mTenRewardDic = new Dictionary<int, TenRewardItem>();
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
			case "mv_get_activity_vipten_list_succ":
				onTenListSucc(note.Body as List<int>);
				break;
			case "mv_get_activity_viptenreward_succ":
				onVipTenRewardExchangeSucc((int)note.Body);
				break;
		}
	}

	void onTenListSucc(List<int> list)
	{
		MyTools.DestroyChildren(grid);
		mTenRewardDic.Clear();

        string name = string.Empty;
        // An exchangeType of 1 or 2 picks the point-name word. Any other value leaves name empty
        // in both labels.
        switch (mActivityModel.exchangeType)
        {
            case 1:
                name = "幸运点";
                break;
            case 2:
                name = "积分";
                break;
        }
        m_txt_points.text = "累计" + name + "：" + mActivityModel.luckyPoints;
        // The [ff0000] and [-] markers are colour tags in the label text.
        m_txt_tip.text = "活动期间每消耗[ff0000]1金币[-]，可获得[ff0000]" + list[0] + "点" + name + "[-]，VIP体验卡用户每日赠送[ff0000]" + list[1] + name + "[-]\n" + name + "在本活动中能兑换到金币、卷轴、食物卡及五星卡牌\n本活动" + name + "从购买体验卡后开始计算，活动结束[ff0000]" + name + "清空[-]";

		foreach (VIPTenVO vo in mActivityModel.vipTenList)
		{
			GameObject go = Common.res.AddChildLocal(grid, "UI/Activity/TenRewardItem");
			TenRewardItem item = go.GetComponent<TenRewardItem>();
			go.AddComponent<UIDragPanelContents>();
			item.vo = vo;
			UIEventListener.Get(item.m_btn_get.gameObject).onClick += onBtnGetClick;
			item.m_card_head.AddComponent<UIDragPanelContents>();

			// Dictionary.Add throws if two vos share an id.
			mTenRewardDic.Add(vo.id, item);
		}
		grid.GetComponent<UIGrid>().repositionNow = true;

		// The title id is offset by 100, so list[2] = 5 requests title 105. The texture stays
		// hidden until the asynchronous load calls back.
		Common.res.GetTitle(list[2] + 100, delegate(UnityEngine.Object asset)
		{
			m_t_pagename.mainTexture = (asset as Texture);
			m_t_pagename.MakePixelPerfect();
			m_t_pagename.gameObject.SetActive(true);
		});
	}

	void onBtnGetClick(GameObject go)
	{
		mActivityModel.DoGetActivityVIPTenRewardAsk(go.transform.parent.GetComponent<TenRewardItem>().vo.id);
	}

	void onVipTenRewardExchangeSucc(int id)
	{
		ShowTip.CallShowTip(null, Lang.Get(Lang.vip_ten_exchange_tip), false);
		// The indexer throws KeyNotFoundException if the id has no row, for example after OnHide
		// cleared the dictionary.
		TenRewardItem item = mTenRewardDic[id];
		mTenRewardDic.Remove(id);
		MyTools.Destroy(item.gameObject);
		// The panel scroll is reset before the grid re-layout, so the shortened list starts from
		// the top.
		m_drag_panel.ResetPos();
		grid.GetComponent<UIGrid>().repositionNow = true;
	}

	/// <param name="data">time 剩余时间</param>
	public override void OnShow(object data)
	{
		mActivityModel.DoGetActivityVIPWeekTenListAsk();

		// Data is unboxed directly, so it must be a boxed int.
		int time = (int)data;
		setTime(time);
	}

	void setTime(int time)
	{
		// A positive time writes the formatted text, for example 3725 gives "1小时2分钟". Any negative
		// value clears the label, and 0 matches no branch, so the previous text stays.
		if (time > 0)
		{
			m_txt_time.text = string.Empty;
			if (time <= 60)
			{
				m_txt_time.text += time + "秒";
				return;
			}
			else
			{
				int s_day = TimeSpan.FromSeconds((double)time).Days;
				int s_hours = TimeSpan.FromSeconds((double)time).Hours;
				int s_mins = TimeSpan.FromSeconds((double)time).Minutes;
				if (s_day > 0) { m_txt_time.text += s_day + "天"; }
				if (s_hours > 0) { m_txt_time.text += s_hours + "小时"; }
				if (s_mins > 0) { m_txt_time.text += s_mins + "分钟"; }
			}
		}
		else if (time == -5)
		{
			m_txt_time.text = string.Empty;
		}
		else if (time < 0)
		{
			m_txt_time.text = string.Empty;
		}
	}

	public override void OnHide()
	{
		MyTools.DestroyChildren(grid);
		mTenRewardDic.Clear();
	}
}
