/*
 * Top-ten ranking window. OnShow requests the list, and the notice adds a MeetingFightItem row per
 * topTenList entry with the fight button and own-rank marker both off, then lays out the grid. The
 * reward button switches to the rewards window and posts a guide event. Back returns to the
 * previous window, and OnHide destroys the rows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
public class RankTopTenWinMediator : GWindow, INoticeResponder {
	public GameObject m_btn_reward;
	public GameObject m_btn_back;
	public GameObject grid;
	MeetingModel mMeetingModel;
	IList<string> _noticeList = new string[] {
		"mv_top_ten_succ"
		
	};
	
	public RankTopTenWinMediator()
	{
	}
	
	void Awake()
	{
		mMeetingModel = Common.facade.RetrieveModel ("MeetingModel") as MeetingModel;
		UIEventListener.Get (m_btn_back).onClick += onBackClick;
		UIEventListener.Get (m_btn_reward).onClick += onBtnReWard;
	}
	private void onBtnReWard(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Corsair/RankAwardsotherWin");
		Common.facade.SendNotification("gevent", EGuideEvent.CorsairRankReward);
	}
	

	private void onBackClick(GameObject go)
	{
		Common.ui.WinBackToPre (this.gameObject);
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{	
		switch (note.Type) {
		case "mv_top_ten_succ":
			onGetTopRankList();
			break;
		}
	}

	private void onGetTopRankList()
	{
		
		// Rows are only appended here; the grid is emptied in OnHide.
		foreach (MeetingVO vo in mMeetingModel.topTenList) {
			GameObject obj = Common.res.AddChildLocal (grid, "UI/Corsair/MeetingFightItem");
			MeetingFightItem script = obj.GetComponent<MeetingFightItem>();
			obj.AddComponent<UIDragPanelContents>();
			script.UpDateVO(vo);
			// Both flags are set explicitly because the row's own state depends on the prefab.
			script.IsFight = false;
			script.IsmyRank = false;
		}

		grid.GetComponent<UIGrid> ().repositionNow = true;
	}
	public override void OnShow(object data)
	{
		mMeetingModel.DoGetTopRankAsk ();
	}
	
	public override void OnHide()
	{
		MyTools.DestroyChildren (grid);
	}
}
