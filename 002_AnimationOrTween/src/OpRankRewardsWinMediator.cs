/*
 * Window that lists rank rewards in an NGUI grid. OnShow asks TreasureModel for the rewards. The
 * reply notification shows the player's points and rebuilds the grid from scratch, and OnHide
 * destroys the rows again. Tapping a row's card opens the large card popup when that card holds a
 * CardVO.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class OpRankRewardsWinMediator : GWindow, INoticeResponder {
	public GameObject m_btn_back;
	public GameObject grid;
	public UILabel m_txt_points;
	private IList<string> _noticeList = new string[] {
		"mv_get_op_rank_rewards_win_succ"
	};
	private TreasureModel mTreasureModel;
	void Awake() {
		mTreasureModel = Common.facade.RetrieveModel("TreasureModel") as TreasureModel;
		UIEventListener.Get(m_btn_back).onClick+=onBackClick;
	}
	
	override public void OnShow(object data) {
		mTreasureModel.DoGetOpRankRewardsAsk ();
	}
	
	override public void OnHide() {
		MyTools.DestroyChildren (grid);
	}
	
	private void onBackClick(GameObject go) {
		Common.ui.WinBackToPre(gameObject);
	}
	
	#region NoticeResponder
	
	public IList<string> NotificationList() {
		return _noticeList;
	}
	
	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note) {
		switch (note.Type) {
		case "mv_get_op_rank_rewards_win_succ":
			onGetOpRankRewardsBack(note.Body as List<RankRewarsVO>);
			break;
		}
	}

	private void onGetOpRankRewardsBack(List<RankRewarsVO> list) {
		m_txt_points.text = mTreasureModel.points.ToString();
		MyTools.DestroyChildren(grid);
		// Each row and its card get UIDragPanelContents so that drags starting on them still
		// scroll the panel.
		foreach (RankRewarsVO vo in list) {
			GameObject go=Common.res.AddChildLocal(grid,"UI/Treasure/OpRankRewardsItem");
			OpRankRewardsItem info = go.GetComponent<OpRankRewardsItem>();
			go.AddComponent<UIDragPanelContents>();
			info.vo = vo;
			info.m_card_show.AddComponent<UIDragPanelContents>();
			UIEventListener.Get(info.m_card_show).onClick+=this.onbigCardClick;
		}
		// Asks the grid to lay out the new children on its next update.
		grid.GetComponent<UIGrid>().repositionNow=true;
	}

	private void onbigCardClick(GameObject go) {
		//验空
		if(go.GetComponent<SmallCardBase>().vo!=null)
		{
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin",go.GetComponent<SmallCardBase>().vo,false);
		}
	}
	#endregion
}
