/*
 * Lists point-based rewards with the player's current point total. OnShow requests the list, and
 * the list notification rebuilds the grid with one OpPointsRewardsItem per entry, wiring card-head
 * and exchange clicks. An exchange click remembers its row and sends a request with the reward id.
 * The success notification shows a tip and marks only that remembered row as claimed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using System;

public class OpPointsRewardsWinMediator : GWindow,INoticeResponder {
	private TreasureModel mTreasureModel;
	
	public GameObject m_btn_back;
	public UILabel m_txt_points;
	public GameObject grid;
    /// <summary>
    /// Row of the last exchange click, used by the success response and then cleared.
    /// </summary>
    private OpPointsRewardsItem selectItem;
	
	private IList<string> _noticeList = new string[]{
		"mv_get_op_points_rewards_list_succ",
		"mv_get_op_my_rewards_succ"
	};
	
	private void Awake(){
		mTreasureModel = Common.facade.RetrieveModel("TreasureModel") as TreasureModel;
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
	}
	private void onBackClick(GameObject go){
        Common.ui.WinBackToPre(gameObject);
	}
	public IList<string> NotificationList ()
	{
		return	_noticeList;
	}
	
	public void NotifyHandler (INotification note)
	{
		switch(note.Type){
		case "mv_get_op_points_rewards_list_succ":
			onGetOpPointRewardsBack(note.Body as List<PointRewardsVO>);
			break;
		case "mv_get_op_my_rewards_succ":
			onGetOpMyRewardBack();
			break;
		}
	}
	private void onGetOpMyRewardBack(){
		ShowTip.CallShowTip(null,"奖励领取成功！",false);
        if(selectItem!=null){
            selectItem.updateVo();
            selectItem=null;
        }

	}
	private void onGetOpPointRewardsBack(List<PointRewardsVO> list){
		// The point total comes from the model, not from the list.
		m_txt_points.text = mTreasureModel.points.ToString();
		// Existing rows are destroyed before rebuilding, so a repeated list response replaces the
		// grid instead of adding to it.
		MyTools.DestroyChildren(grid);
        for(int i = 0 ;i< list.Count;i++)
        {
            GameObject go = Common.res.AddChildLocal(grid,"UI/Treasure/OpPointsRewardsItem");
			OpPointsRewardsItem item = go.GetComponent<OpPointsRewardsItem>();
			go.AddComponent<UIDragPanelContents>();
			item.vo = list[i];
			// The click handler is wired on every row's card head, even where the head is hidden.
			UIEventListener.Get(item.m_card_head.gameObject).onClick += onCardClick;
			UIEventListener.Get(item.m_btn_exchange.gameObject).onClick += onExchangeClick;
        }
        grid.GetComponent<UIGrid>().repositionNow=true;
	}
	
	private void onExchangeClick(GameObject go){
        // The button's parent must be the row root, because that is where OpPointsRewardsItem is
        // looked up.
        selectItem = go.transform.parent.GetComponent<OpPointsRewardsItem>();
        mTreasureModel.DoGetOpMyRewardAsk(selectItem.vo.id);
	}
	private void onCardClick(GameObject go){
		// The big card view opens only when the head holds a card.
		if(go.GetComponent<CardHeadStar>().vo != null)
		{
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin",go.GetComponent<CardHeadStar>().vo,false);
		}
	}
	public override void OnShow(object data){
		mTreasureModel.DoGetOpPointRewardsAsk();
	}
	public override void OnHide()
	{
		// Rows are destroyed on hide, and the next OnShow fetches a new list.
		MyTools.DestroyChildren(grid);
	}
}
