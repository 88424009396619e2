/*
 * Main treasure window that lists the current bosses. OnShow requests both the GayModel list and
 * the treasure data. The treasure reply notification rebuilds the boss grid and the header texts,
 * and Refresh repeats only the treasure request. The other buttons switch to OpFriendsWin,
 * OpRankListWin, OpPointsRewardsWin, HelpWin with help25.html, or MainUI. OnHide unloads unused
 * assets and destroys the rows.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class TreasureWinMediator : GWindow, INoticeResponder {
	public GameObject m_btn_back;
	public GameObject m_btn_friends;
	public GameObject m_btn_refresh;
	public GameObject m_btn_rank;
	public GameObject m_btn_reward;
	public GameObject m_btn_help;
	public GameObject m_tip_notice;
	public UILabel m_txt_reward_info;
	public UILabel m_txt_rank_info;
	public GameObject grid;
	public UIDraggablePanel m_drag_panel;
	private IList<string> _noticeList = new string[] {
		"mv_get_op_treasure_win_succ"
	};
	private TreasureModel mTreasureModel;
	private GayModel mGayModel;
	void Awake() {
		mTreasureModel = Common.facade.RetrieveModel("TreasureModel") as TreasureModel;
		mGayModel = Common.facade.RetrieveModel("GayModel") as GayModel;
		UIEventListener.Get(m_btn_friends).onClick+=onFriendsClick;
		UIEventListener.Get(m_btn_rank).onClick+=onRankClick;
		UIEventListener.Get(m_btn_refresh).onClick+=onRefreshClick;
		UIEventListener.Get(m_btn_back).onClick+=onBackClick;
		UIEventListener.Get(m_btn_reward).onClick+=onGetRewardsClick;
		UIEventListener.Get (m_btn_help).onClick+=onHelpClick;
	}
	
	override public void OnShow(object data) {
		mGayModel.DoGetGayListAsk();
		mTreasureModel.DoGetOpTreasureAsk ();
	}
	
	override public void OnHide() {
		Common.res.UnloadUnusedAssets ();
		MyTools.DestroyChildren (grid);
	}

	private void onHelpClick(GameObject go){
		Common.ui.SwitchWin ("UI/Help/HelpWin","help25.html");
	}

	private void onGetRewardsClick(GameObject go){
		Common.ui.SwitchWin ("UI/Treasure/OpPointsRewardsWin");
	}

	private void onFriendsClick(GameObject go) {
		Common.ui.SwitchWin("UI/Treasure/OpFriendsWin");
	}

	private void onRankClick(GameObject go) {
		Common.ui.SwitchWin ("UI/Treasure/OpRankListWin");
	}

	private void onRefreshClick(GameObject go) {
		mTreasureModel.DoGetOpTreasureAsk ();
	}
	
	private void onBackClick(GameObject go) {
		Common.ui.SwitchWin ("UI/MainUI/MainUI");
	}
	
	#region NoticeResponder
	
	public IList<string> NotificationList() {
		return _noticeList;
	}
	
	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note) {
		switch (note.Type) {
		case "mv_get_op_treasure_win_succ":
			onGetOpTreasureBack(note.Body as List<BossVO>);
			break;
		}
	}

	private void onGetOpTreasureBack(List<BossVO> list) {
		// The notice marker is visible only while pointRewardsNotice is true.
		if(mTreasureModel.pointRewardsNotice){
			m_tip_notice.SetActive(true);
		}else{
			m_tip_notice.SetActive(false);
		}
		m_txt_reward_info.text="下次奖励积分达到"+mTreasureModel.nextPoints;
		m_txt_rank_info.text="我的排名："+mTreasureModel.rank+"  我的积分："+mTreasureModel.points;
		// The panel is scrolled back and the old rows destroyed before the new ones are added, so
		// each reply starts from the top with only its own bosses.
		m_drag_panel.ResetPos ();
		MyTools.DestroyChildren (grid);
		foreach (BossVO vo in list) {
			GameObject go=Common.res.AddChildLocal(grid,"UI/Treasure/TreasureItem");
			TreasureBossItem info = go.GetComponent<TreasureBossItem>();
			// The row and its head pass drags on to the panel, so the list scrolls from anywhere
			// on a row, while the row itself takes the click.
			go.AddComponent<UIDragPanelContents>();
			info.m_head.AddComponent<UIDragPanelContents>();
			info.vo = vo;
			UIEventListener.Get(go).onClick+=this.onViewBossClick;
		}
		grid.GetComponent<UIGrid>().repositionNow=true;
	}

	/// <summary>
	/// Reads the boss from the clicked row's TreasureBossItem and passes only its id to the boss
	/// info window.
	/// </summary>
	private void onViewBossClick(GameObject go){
		BossVO vo = go.transform.GetComponent<TreasureBossItem> ().vo;
		Common.ui.SwitchWin ("UI/Treasure/OpBossInfoWin",vo.id);
	}
	#endregion
}
