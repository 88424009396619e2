/*
 * Runs the month-card window. OnShow sends a request and writes the remaining time, and the
 * month-card notification rebuilds the grid with one VIPMonthRewardItem per box entry. Clicking an
 * entry's open button sends an open request with that entry's keyId, and the open-box notification
 * hands the returned rewards to the common reward window. OnHide empties the grid.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;
public class VIPMonthCardWinMediator : GWindow,INoticeResponder
{
	private IList<string> _noticeList = new string[]{"mv_get_month_card_succ","mv_get_open_box_succ" };
	private ActivityModel mActivityModel;
	public GameObject	  m_btn_back;                //返回
	public GameObject     m_btn_search;				//查看累计奖励
	public UILabel		  m_text_time;				//剩余时间
	public GameObject	  grid;						//列表
	public UIDraggablePanel m_drag_panel;
	void Awake()
	{
		mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;

		UIEventListener.Get(m_btn_back).onClick += onBackClick;
		UIEventListener.Get(m_btn_search).onClick += onSearchClick;

	}

	private void onBackClick(GameObject go)
	{
		Common.ui.WinBackToPre(gameObject);
	}
	private void onSearchClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Activity/VIPMonthCardRewardWin");
	}


	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	public void NotifyHandler(INotification note)
	{
		switch (note.Type)
		{
		case "mv_get_month_card_succ":
			onMonthCardWin();
			break;
		case "mv_get_open_box_succ":
			onOpenBoxBack(note.Body as List<VIPMonthRewardVO>);
			break;
		}
	}
	
	private void onMonthCardWin()
	{
		// Old rows are destroyed first, so repeated notifications do not stack duplicate rows.
		MyTools.DestroyChildren(grid);
		foreach (VIPMonthRewardItemVO vo in mActivityModel.monthCardBoxList) 
		{
			GameObject go = Common.res.AddChildLocal(grid,"UI/Activity/VIPMonthRewardItem");
			VIPMonthRewardItem item = go.GetComponent<VIPMonthRewardItem>();
			item.vo = vo;
			UIEventListener.Get(item.m_btn_open.gameObject).onClick += onOpenBoxClick;
		}
		// The grid is repositioned after all rows are added, which lays them out in one pass.
		grid.GetComponent<UIGrid>().repositionNow = true;
	}

	private void onOpenBoxBack(List<VIPMonthRewardVO> list)
	{
		Common.ui.SwitchWin("UI/Activity/CommonRewardWin", list);
	}

	private void onOpenBoxClick(GameObject go)
	{
		// The open button is a direct child of the row, so its parent carries the
		// VIPMonthRewardItem and its vo.
		mActivityModel.DoGetOpenBoxAsk(go.transform.parent.GetComponent<VIPMonthRewardItem>().vo.keyId);

	}

	public override void OnShow(object data)
	{
		mActivityModel.DoGetMonthCardWinAsk();
		// This reads monthCardTime as the model holds it at the moment OnShow runs.
		setTime(mActivityModel.monthCardTime);

	}

	private void setTime(int time)
	{
		m_text_time.text = formatTiem(time);
	}
	
	public override void OnHide()
	{
		MyTools.DestroyChildren(grid);
	}

	/// <summary>
	/// Returns an empty string for 0 or negative input and only seconds up to 60. Above that, days,
	/// hours and minutes are shown, zero parts are skipped and seconds are dropped: 90061 gives
	/// 1天1小时1分钟, and 61 gives 1分钟.
	/// </summary>
	private string formatTiem(int time)
	{
		string str = string.Empty;
		if(time > 0)
		{
			if(time <= 60)
			{
				str = str+ time +"秒";
				return str;
			}
			int day = TimeSpan.FromSeconds (time).Days;
			int hour = TimeSpan.FromSeconds (time).Hours;
			int min = TimeSpan.FromSeconds (time).Minutes;
			if(day > 0)
			{
				str = str+day +"天";
			}
			if(hour > 0)
			{
				str = str+ hour +"小时";
			}
			if(min > 0)
			{
				str = str+ min +"分钟";
			}
		}
		return str;

	}

}
