/*
 * Shows the store's cost-card list together with the player's lifeCard, coin and rmb counts, and
 * sends buy requests for chosen cards. OnShow asks the StoreModel for the list and fills the
 * counters right away. The grid is rebuilt only when the "mv_get_cost_card_succ" notice arrives. A
 * buy goes through three steps: the item button is clicked, a confirm dialog opens, and its
 * callback sends the request. The selected card is held in curCardCostVo between the click and the
 * callback. A "mv_buy_cost_card_succ" notice rebuilds the grid and shows a success tip.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class BuyCostCardWinMediator :GWindow,INoticeResponder {
	
	private StoreModel mStoreModel;
	
	public GameObject grid;
	
	public UILabel m_txt_juanzhou_num;
	public UILabel m_txt_coin_num;
	public UILabel m_txt_beili_num;
	public GameObject m_btn_recharge;
	public GameObject m_btn_back;
	
	private PlayerModel mPlayModel;
	
	/// <summary>
	/// Set in onBuyClick and read in callBackBuyCost. OnHide sets it back to null.
	/// </summary>
	private CostCardVO curCardCostVo;
	
	/// <summary>
	/// These names must match the case labels in NotifyHandler. A name missing here is never
	/// delivered to this window.
	/// </summary>
	private IList<string> _noticeList = new string[] {
		"mv_player_props_update_succ",
		"mv_get_cost_card_succ",
		"mv_buy_cost_card_succ"
	};
	
	private void Awake()
	{
		mStoreModel = Common.facade.RetrieveModel("StoreModel") as StoreModel;
		mPlayModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
		UIEventListener.Get(m_btn_recharge).onClick += onReChargeClick;
	}
	
	private void onReChargeClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Store/MallBuyWin");
	}
	
	
	#region 系统方法
	
	/// 关注通知列表
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	/// 系统通知处理
	public void NotifyHandler( Game.FrameWork.Interfaces.INotification note )
	{
		switch( note.Type )
		{
		case "mv_player_props_update_succ":
			updatePlayerInfo();
			break;
		case "mv_get_cost_card_succ":
			onGetCostCardList();
			break;
		case "mv_buy_cost_card_succ":
			onBuySucc();
			break;
		}
	}
	
	private void onBuySucc()
	{
		onGetCostCardList();
		ShowTip.CallShowTip(null,"购买Cost卡成功！");
	}
	
	private void updatePlayerInfo()
	{
		onSetTip();
	}
	
	private void onBackClick(GameObject go)
	{
		Common.ui.WinBackToPre(base.gameObject);
	}
	
	
	//获得cost卡列表
	private void onGetCostCardList()
	{
		// Old items are destroyed before new ones are added, so repeated list notices don't stack
		// duplicates.
		MyTools.DestroyChildren(grid);
		
		foreach(CostCardVO vo in mStoreModel.costCardList)
		{
			GameObject item = Common.res.AddChildLocal(grid,"UI/Store/CostCardItem");
			CostCardItem itemScript = item.GetComponent<CostCardItem>();
			// The NGUI drag-panel component lets a drag that starts on an item move the scroll
			// panel that holds the grid.
			item.AddComponent<UIDragPanelContents>();
			itemScript.vo = vo;
			UIEventListener.Get(itemScript.m_btn_buy).onClick += onBuyClick;
		}
		// Asks UIGrid to lay out the new children on its next update.
		grid.GetComponent<UIGrid>().repositionNow = true;
	}
	
	//购买cost卡
	private void onBuyClick(GameObject go)
	{
		// The buy button must be a direct child of the object that carries CostCardItem. Items
		// with a null vo are ignored.
		if(go.transform.parent.GetComponent<CostCardItem>().vo!=null)
		{
			curCardCostVo = go.transform.parent.GetComponent<CostCardItem>().vo;
			Confirm.ShowConfirm(callBackBuyCost,"【购买时效卡】","需要花费 "+curCardCostVo.cost.ToString());
		}
	}
	
	private void callBackBuyCost(int isOk)
	{
		// Only the value 1 from the confirm dialog sends the request. Any other value drops the
		// selection without a server call.
		if(isOk == 1)
		{
			mStoreModel.DoGetBuyCostCardAsk(curCardCostVo.id);
		}
	}
	
	/// 1、界面显示时
	public override void OnShow(object data)
	{
		// The request is asynchronous, so the grid fills later in onGetCostCardList.
		mStoreModel.DoGetCostCardAsk();
		onSetTip();
	}
	
	public void onSetTip()
	{
		m_txt_juanzhou_num.text = mPlayModel.playerVO.lifeCard.ToString();
		m_txt_coin_num.text = mPlayModel.playerVO.coin.ToString();
		m_txt_beili_num.text = mPlayModel.playerVO.rmb.ToString();
	}
	
	public override void OnHide()
	{
		// Clears the items so that UnloadUnusedAssets can free the resources they used.
		MyTools.DestroyChildren(grid.gameObject);
		curCardCostVo = null;
		Resources.UnloadUnusedAssets();
	}

	#endregion
}
