/*
 * Runs the arena exchange shop for one reward category, which arrives as the OnShow data and is
 * stored in ArenaModel.item. OnShow sends the list request, and the list-success notification
 * rebuilds the rows from ArenaModel.PvpExchangeList. A confirm click sends the exchange request,
 * and the success notification shows a tip for the category. Player-prop updates refresh the
 * record count and the two balances for the category. OnHide hides the balance icons and destroys
 * the rows.
 */
using System;
using System.Collections.Generic;

using Game.FrameWork.Interfaces;
using Game.FrameWork.Vos;

using UnityEngine;

public class RankExchangeWinMediator : GWindow, INoticeResponder
{
	
	#region Mediator members
	/// <summary>
	/// Each name here needs a matching case in NotifyHandler to have any effect.
	/// </summary>
	private IList<string> _noticeList = new string[] { 
			"mv_get_exchange_succ",
			"mv_get_exchange_list_succ",
			"mv_player_props_update_succ"
		};
	private ArenaModel mArenaModel;
	private PlayerModel mPlayerModel;
	#endregion

	#region UI feilds
	
	public GameObject m_btn_back;
	
	public GameObject m_s_beili;
	public GameObject m_s_hailoushi;
	public GameObject m_s_jinbi;
	public GameObject m_s_smk;
	public GameObject m_s_suipian;
	
	public UILabel m_txt_rank;
	public UILabel m_txt_num1;
	public UILabel m_txt_num2;
	
	public GameObject list;
	int zhanji;
	int cost;
	/// <summary>
	/// Rows keyed by their 1-based position in the list, rebuilt on every list response.
	/// </summary>
	private Dictionary<int, RankExchangeItem> mRankExchangeItemDic;
	#endregion
	private void Awake()
	{
		mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mRankExchangeItemDic = new Dictionary<int, RankExchangeItem>();
		UIEventListener.Get(m_btn_back).onClick = onBackClick;
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		switch (note.Type) {
			
		case "mv_get_exchange_succ":
			exchangeSucc();
		break;
		
		case "mv_get_exchange_list_succ":
			getExchangeList();
		break;
		
		case "mv_player_props_update_succ":
			updateInfo();
		break;
		}
	}
	
	/// <summary>
	/// All five balance icons are hidden first, then only the pair for the current category is
	/// shown. A category other than 2, 3 or 4 leaves every icon hidden and the number labels
	/// unchanged.
	/// </summary>
	void updateInfo (){
		m_s_suipian.SetActive(false);
		m_s_jinbi.SetActive(false);
		m_s_hailoushi.SetActive(false);
		m_s_smk.SetActive(false);
		m_s_beili.SetActive(false);
		zhanji = mArenaModel.record;
		m_txt_rank.text = mArenaModel.record.ToString();
		if(mArenaModel.item == 2){
			m_s_beili.SetActive(true);
			m_s_smk.SetActive(true);
			int num = mPlayerModel.playerVO.coin;
			m_txt_num1.text = num.ToString();
			// Coin counts above 10000 are shown in units of ten thousand, truncated: 25800 becomes
			// "2 万". Exactly 10000 is shown unchanged.
			if(mPlayerModel.playerVO.coin > 10000)
			{
				
				num = num/10000;
				m_txt_num1.text = num + " 万";
			}
			 m_txt_num2.text =  mPlayerModel.playerVO.lifeCard.ToString();
		}
		else if(mArenaModel.item == 3){
			m_s_hailoushi.SetActive(true);
			m_s_jinbi.SetActive(true);
			 m_txt_num1.text =  mPlayerModel.playerVO.haiLouShi.ToString();
			 m_txt_num2.text =  mPlayerModel.playerVO.rmb.ToString();
		}
		else if(mArenaModel.item == 4){
			m_s_beili.SetActive(true);
			m_s_suipian.SetActive(true);
			int num = mPlayerModel.playerVO.coin;
			m_txt_num1.text = num.ToString();
			if(mPlayerModel.playerVO.coin > 10000)
			{
				
				num = num/10000;
				m_txt_num1.text = num + " 万";
			}
			 m_txt_num2.text =  mPlayerModel.playerVO.wsuipian.ToString();
		}
	}
	
	/// <summary>
	/// Only the record label is refreshed here; the balances change when updateInfo runs on the
	/// props-update notification.
	/// </summary>
	void exchangeSucc(){
		m_txt_rank.text = mArenaModel.record.ToString();
		if(mArenaModel.item == 2){
			ShowTip.CallShowTip (null, Lang.Get(Lang.lifecard_tip), false);
		}
		else if(mArenaModel.item == 3){
			ShowTip.CallShowTip (null, Lang.Get(Lang.coin_tip), false);
		}
		else if(mArenaModel.item == 4){
			ShowTip.CallShowTip (null, Lang.Get(Lang.fragment_tip), false);
		}
	}
	
	void getExchangeList(){
		updateInfo();
		// Old rows are cleared and destroyed before the rebuild, so repeated list responses do not
		// stack rows.
		mRankExchangeItemDic.Clear ();
		MyTools.DestroyChildren (list);	
		int i = 0;
		foreach (PvpExchangeListVO vo in mArenaModel.PvpExchangeList) {
			++i;
			GameObject go = Common.res.AddChildLocal(list, "UI/Arena/RankExchangeItem");
			RankExchangeItem ret = go.GetComponent<RankExchangeItem>();
			// key must be set before vo, because the vo setter uses it as the sprite name. For
			// category 3, the third row gets 3 + 30 = 33.
			ret.key = i+  mArenaModel.item*10;
			ret.vo = vo;
			
			
			UIEventListener.Get (ret.m_btn_confirm).onClick = onConfirmClick;
			
			mRankExchangeItemDic.Add(i, ret);
			
		}
		// Asks the grid to lay out the newly added rows.
		list.GetComponent<UIGrid>().repositionNow = true;
	}
	
	private void onConfirmClick(GameObject go)
	{
		// The row is found through the button's parent, so the confirm button must be a direct
		// child of the row root.
		cost = go.transform.parent.GetComponent<RankExchangeItem>().vo.exchangeType.record;
		mArenaModel.DoGetExchangeAsk(go.transform.parent.GetComponent<RankExchangeItem>().vo.id);
	}
	
	private void onBackClick(GameObject go)
	{
		Common.ui.WinBackToPre(gameObject);
	}
	
	public override void OnShow (object data)
	{
		// data must convert to an int; it selects the category for this request and for every
		// later updateInfo.
		mArenaModel.item = Convert.ToInt32(data);
		mArenaModel.DoGetExchangeListAsk(mArenaModel.item);
	}
	
	public override void OnHide ()
	{
		m_s_suipian.SetActive(false);
		m_s_jinbi.SetActive(false);
		m_s_hailoushi.SetActive(false);
		m_s_smk.SetActive(false);
		m_s_beili.SetActive(false);
		MyTools.DestroyChildren (list);	
	}
	
}
