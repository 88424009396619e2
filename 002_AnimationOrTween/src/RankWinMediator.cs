/*
 * Window for the player's own ranking. OnShow requests myRankList, and the notice fills the grid
 * with MeetingFightItem rows, none of which offers a fight. The first entry gets the self marker.
 * The buttons switch to the top-ten, rewards or meeting window, and OnHide destroys the rows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
public class RankWinMediator : GWindow, INoticeResponder {
	public GameObject m_btn_reward;
	public GameObject m_btn_back;
	public GameObject m_btn_topten;
	public GameObject grid;
	MeetingModel mMeetingModel;
	IList<string> _noticeList = new string[] {
		"mv_my_rank_succ"
		
	};
	
	public RankWinMediator()
	{
	}
	
	void Awake()
	{
		mMeetingModel = Common.facade.RetrieveModel ("MeetingModel") as MeetingModel;
		UIEventListener.Get (m_btn_back).onClick += onBackClick;
		UIEventListener.Get (m_btn_reward).onClick += onBtnReWard;
		UIEventListener.Get (m_btn_topten).onClick += onTopTenClick;
	}


	private void onTopTenClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Corsair/RankTopTenWin");
		Common.facade.SendNotification("gevent", EGuideEvent.CorsairTopTenRankEnter);
	}
	private void onBtnReWard(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Corsair/RankAwardsotherWin");
	}
	private void onBackClick(GameObject go)
	{
		// Back goes to the meeting window by name rather than to the previous window.
		Common.ui.SwitchWin ("UI/Corsair/MeetingFightWin");
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	
	public void NotifyHandler(INotification note)
	{	
		
		switch (note.Type) {
		case "mv_my_rank_succ":
			onGetMyRankList();
			break;
		}
	}
	
	private void onGetMyRankList()
	{
		int n = 0;
		foreach (MeetingVO vo in mMeetingModel.myRankList) {
			GameObject obj = Common.res.AddChildLocal (grid, "UI/Corsair/MeetingFightItem");
			MeetingFightItem script = obj.GetComponent<MeetingFightItem>();
			obj.AddComponent<UIDragPanelContents>();
			script.UpDateVO(vo);
			script.IsFight = false;
			// Only index 0 is marked as the player's row, so myRankList must put the player's
			// entry first.
			if(n == 0){
				script.IsmyRank = true;
			}else{
				script.IsmyRank = false;
			}

			n ++;
		}

		// Layout is requested once, after every row has been added.
		grid.GetComponent<UIGrid> ().repositionNow = true;
	}
	public override void OnShow(object data)
	{
		mMeetingModel.DoGetMyRankAsk ();
	}
	
	public override void OnHide()
	{
		MyTools.DestroyChildren (grid);
	}
}
