/*
 * Window that lists the ranking in a scrolling looper. Awake names the row prefab and wires the
 * buttons. OnShow writes the player's rank from TreasureModel into m_txt_points and asks for the
 * list. The reply arrives as a notification, and NotifyHandler passes it on to refreshLooper. The
 * Rank button scrolls to the player's own row, Top scrolls back to the start, and OnHide empties
 * the looper.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class OpRankListWinMediator : GWindow, INoticeResponder {
	public GameObject m_btn_back;
	public GameObject m_btn_top;
	public GameObject m_btn_rank;
	public GameObject m_btn_rewards;
    public UIDraggableLooper m_looper;
	public UILabel m_txt_points;
	private IList<string> _noticeList = new string[] {
		"mv_get_op_rank_list_win_succ"
	};
	private TreasureModel mTreasureModel;
	private StaticDataModel mStaticDataModel;

	void Awake() {
		// Set here so the looper knows which prefab to spawn before any reply adds elements.
		m_looper.elementPrefabName = "UI/Treasure/OpRankListItem";
        mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		mTreasureModel = Common.facade.RetrieveModel("TreasureModel") as TreasureModel;
		UIEventListener.Get(m_btn_back).onClick+=onBackClick;
		UIEventListener.Get(m_btn_top).onClick+=onTopClick;
		UIEventListener.Get(m_btn_rank).onClick+=onRankClick;
		UIEventListener.Get(m_btn_rewards).onClick+=onRewardsClick;
	}

	override public void OnShow(object data) {
		m_txt_points.text = mTreasureModel.rank.ToString();
		mTreasureModel.DoGetOpRankListAsk ();
	}
	
	override public void OnHide() {
		m_looper.Clear ();
	}

	private void onRewardsClick(GameObject go) {
		Common.ui.SwitchWin ("UI/Treasure/OpRankRewardsWin");
	}

	private void onRankClick(GameObject go) {
		// Rank is 1-based while looper indices start at 0, so rank 5 scrolls to index 4. A rank of
		// 0 or below means there is no rank, and a tip is shown instead.
		if (mTreasureModel.rank > 0) {
			m_looper.MoveToIdxNow(mTreasureModel.rank - 1);
		} else {
			ShowTip.CallShowTip(null, "您当前没有排名！", false);
		}
	}

	private void onTopClick(GameObject go) {
		m_looper.ResetPosition();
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
		case "mv_get_op_rank_list_win_succ":
			onGetOpRankListBack(note.Body as List<RankVO>);
			break;
		}
	}

	private void onGetOpRankListBack(List<RankVO> list) {
		refreshLooper (list);
	}

	void refreshLooper(List<RankVO> list) {
        // Cleared first so a repeated reply replaces the rows rather than appending to them.
        // StartLoop runs only after every VO has been added.
        m_looper.Clear();
		for (int i = 0; i < list.Count; i++) {
            m_looper.AddElementVO(list[i]);
        }
		m_looper.StartLoop();
		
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
