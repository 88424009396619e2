/*
 * Rank rewards window. OnShow asks MeetingModel for the rewards. The reward notice fills three
 * fixed slots from the first three rankcoinList entries, each with a coin line and a card built by
 * StaticDataModel from a reward card id. It then adds one RankAwardsOtherItem to the grid for each
 * entry ranked above 3. Clicking any of the three card slots opens the big card popup with that
 * slot's card. Back returns to the previous window, and OnHide destroys the grid rows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class RankAwardsOtherWinMediator : GWindow, INoticeResponder {
	public GameObject m_btn_back;
	public UILabel m_txt_time;
	public UILabel m_txt_infocard;
	public UILabel m_txt_infocard1;
	public UILabel m_txt_infocard2;
	public UILabel m_txt_num;
	public UILabel m_txt_num1;
	public UILabel m_txt_num2;
	public GameObject grid;
	public GameObject m_smallCard_base;
	public GameObject m_smallCard_base1;
	public GameObject m_smallCard_base2;
	MeetingModel mMeetingModel;
	StaticDataModel mStaticDataModel;
	IList<string> _noticeList = new string[] {
		"mv_get_rank_reward_succ"
		
	};
	
	public RankAwardsOtherWinMediator()
	{	
	}
	
	void Awake()
	{
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		mMeetingModel = Common.facade.RetrieveModel ("MeetingModel") as MeetingModel;
		UIEventListener.Get (m_btn_back).onClick += onBackClick;
		UIEventListener.Get (m_smallCard_base).onClick += onbigCardClick;
		UIEventListener.Get (m_smallCard_base1).onClick += onbigCardClick;
		UIEventListener.Get (m_smallCard_base2).onClick += onbigCardClick;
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
		case "mv_get_rank_reward_succ":
			onRankRewards();
			break;
		}
	}

	private void onRankRewards()
	{
		m_txt_time.text = "排名战奖励每天 " + mMeetingModel.rankrewardtime + " 发送";
		// Indexes 0 to 2 are read directly, so rankcoinList must hold at least three entries, in
		// the order the slots show them.
		m_txt_num.text =  "第" + mMeetingModel.rankcoinList [0].rank + "名：获得 × " + mMeetingModel.rankcoinList [0].coin;
		SmallCardBase script_num = m_smallCard_base.GetComponent<SmallCardBase> ();
		// The card ids for the three slots come from three separate model fields, not from
		// rankcoinList.
		CardVO cardvo = mStaticDataModel.InitCardVoById (mMeetingModel.rankrewardcardId);
		script_num.vo = cardvo;
		m_txt_infocard.text = "获得【" + cardvo.localVO.name +"】角色";
		
		m_txt_num1.text =  "第" + mMeetingModel.rankcoinList [1].rank + "名：获得 × " + mMeetingModel.rankcoinList [1].coin;
		SmallCardBase script_num1 = m_smallCard_base1.GetComponent<SmallCardBase> ();
		CardVO cardvo1 = mStaticDataModel.InitCardVoById (mMeetingModel.rankrewardcardId1);
		script_num1.vo = cardvo1;
		m_txt_infocard1.text = "获得【" + cardvo1.localVO.name + "】角色";
		
		m_txt_num2.text =  "第" + mMeetingModel.rankcoinList [2].rank + "名：获得 × " + mMeetingModel.rankcoinList [2].coin;
		SmallCardBase script_num2 = m_smallCard_base2.GetComponent<SmallCardBase> ();
		CardVO cardvo2 = mStaticDataModel.InitCardVoById (mMeetingModel.rankrewardcardId2);
		script_num2.vo = cardvo2;
		m_txt_infocard2.text = "获得【" + cardvo2.localVO.name +"】角色";
		// NGUI's drag component makes drags that start on the cards move the scroll panel, like
		// the grid rows.
		m_smallCard_base.AddComponent<UIDragPanelContents>();
		m_smallCard_base1.AddComponent<UIDragPanelContents>();
		m_smallCard_base2.AddComponent<UIDragPanelContents>();
		foreach (RankCoinVO vo in mMeetingModel.rankcoinList) {
			// Entries of rank 3 or lower already appear in the fixed slots, so only higher rank
			// numbers get rows.
			if (vo.rank > 3) {
				GameObject obj = Common.res.AddChildLocal (grid, "UI/Corsair/RankAwardsotherItem");
				RankAwardsOtherItem script = obj.GetComponent<RankAwardsOtherItem>();
				obj.AddComponent<UIDragPanelContents>();
				script.UpdateVO(vo);
			}
		}
		grid.GetComponent<UIGrid> ().repositionNow = true;
	}
	
	private void onbigCardClick(GameObject go)
	{
		// A slot with no card does nothing when clicked.
		if (go.GetComponent<SmallCardBase> ().vo != null) {
			Common.ui.OpenPopUpWin ("UI/Card/BigCardWin", go.GetComponent<SmallCardBase> ().vo, false);
		}
	}


	public override void OnShow(object data)
	{
		mMeetingModel.DoGetRankRewardAsk ();
	}
	
	public override void OnHide()
	{
		m_smallCard_base.GetComponent<SmallCardBase> ().vo = null;
		MyTools.DestroyChildren (grid);
	}
}
