/*
 * Hub window for the corsair feature. Awake wires seven click targets to four handlers: the
 * tangled-fight, meeting and rank buttons each have an icon that runs the same handler as the
 * button, plus a back button. Awake also fetches StaticDataModel and PlayerModel from the facade.
 * Each handler switches to another window, and the rank path first checks an open flag and a level
 * requirement. OnShow and the meeting handler post guide events on the "gevent" channel. The
 * notice list is empty, so NotifyHandler is never given anything to handle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
public class CorsairWinMediator : GWindow, INoticeResponder {
	public GameObject m_btn_tangledfirght;
	public GameObject m_btn_tangledfirght_icon;
	public GameObject m_btn_meeting;
	public GameObject m_btn_meeting_icon;
	public GameObject m_btn_rank;
	public GameObject m_btn_rank_icon;
	public GameObject m_btn_back;

	StaticDataModel mStaticDataModel;
	PlayerModel mPlayerModel;
	
	IList<string> _noticeList = new string[] {
		
	};
	
	public CorsairWinMediator()
	{	
	}
	
	void Awake()
	{
		UIEventListener.Get (m_btn_back).onClick += onBackClick;
		UIEventListener.Get (m_btn_tangledfirght).onClick += onTangledClick;
		UIEventListener.Get (m_btn_meeting).onClick += onMeetingClick;
		UIEventListener.Get (m_btn_tangledfirght_icon).onClick += onTangledClick;
		UIEventListener.Get (m_btn_meeting_icon).onClick += onMeetingClick;
		UIEventListener.Get (m_btn_rank_icon).onClick += onRankClick;
		UIEventListener.Get (m_btn_rank).onClick += onRankClick;
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		mPlayerModel = Common.facade.RetrieveModel ("PlayerModel") as PlayerModel;
	}
	
	private void onBackClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/MainUI/MainUI");
	}

	private void onRankClick(GameObject go)
	{

		// An isOpenArena value of 0 blocks the rank list with a tip before the level check runs.
		if (mPlayerModel.commonProps.isOpenArena == 0) {
			ShowTip.CallShowTip(null, "竞技天梯暂未开启！", false);
			return;
		}

		// Entry 35 of lvfunctionDic holds a required level, and a missing key means there is no
		// level gate. Example: with a value of 20 and player level 18, the tip with 20 shows and
		// the method returns. Level 20 passes because the test is strictly greater.
		if (mStaticDataModel.lvfunctionDic.ContainsKey (35) &&
		    mStaticDataModel.lvfunctionDic[35] > mPlayerModel.playerVO.level) {
			ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[35] +"级开放" ,false);
			return;
		}
		
		Common.ui.SwitchWin ("UI/Arena/RankListWin");
	}

	private void onTangledClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Corsair/TangledFightWin");
	}
	
	private void onMeetingClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Corsair/MeetingFightWin");

		// The guide event is posted after the switch request is made.
		Common.facade.SendNotification("gevent", EGuideEvent.CorsairRankBattleEnter);
		
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{	
	}

	public override void OnShow(object data)
	{
		Common.facade.SendNotification("gevent", EGuideEvent.CorsairEnter);
	}
}
