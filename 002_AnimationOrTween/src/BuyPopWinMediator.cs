/*
 * A popup for one honor exchange entry. OnShow receives the HonorVO and shows its coin and beli
 * prices and its card. Clicking the card opens the big card view. The two buy buttons send
 * DoHonorExchangeAsk with mode 1 or mode 2, then close the popup at once. The
 * "mv_get_honor_exchange_succ" notice also closes it.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class BuyPopWinMediator : GWindow, INoticeResponder
{
	//按魔晶兑换
	public GameObject m_btn_buyByCoin;
	//按钻石兑换
	public GameObject m_btn_buyByDiamond;
	
	public UILabel m_txt_needCoin;
	public UILabel m_txt_needBeili;
	
	public GameObject m_smallCard;
	
	public GameObject m_btn_cancel;
	
	/// <summary>
	/// Set only from OnShow data. Every click handler reads it.
	/// </summary>
	private HonorVO mvo;
	private HonorModel mHonorModel;
	private SmallCard sc;
	
	private IList<string> _noticeList = new string[] {
		"mv_get_honor_exchange_succ"
	};

	private void Awake()
	{
		mHonorModel = Common.facade.RetrieveModel("HonorModel") as HonorModel;
		sc = m_smallCard.GetComponent<SmallCard>();
		UIEventListener.Get(m_smallCard).onClick += onBigCardViewClick;
		UIEventListener.Get(m_btn_cancel).onClick += onBack;
		UIEventListener.Get(m_btn_buyByCoin).onClick += onBuyByCoinClick;
		UIEventListener.Get(m_btn_buyByDiamond).onClick += onBuyByBeliClick;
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
		case "mv_get_honor_exchange_succ":
			// Closes the popup when the exchange succeeds, even if a button handler has already
			// closed it.
			Common.ui.ClosePopUpWin(winName);
			break;
		}
	}
	
	private void UpDatePop()
	{
		m_txt_needCoin.text = mvo.needcoin.ToString();
		m_txt_needBeili.text = mvo.needbeli.ToString();
		sc.vo = mvo.cardVo;
		// The card is shown unlocked.
		sc.SetLock(false);
	}
	
	/// 1、界面显示时
	public override void OnShow(object showData)
	{
		// The "as" cast gives null if the data is not a HonorVO.
		mvo = showData as HonorVO;
		UpDatePop();
	}
	
	public override void OnHide()
	{
		// Clears the labels and the card so a reopened popup starts blank before UpDatePop runs.
		m_txt_needCoin.text = string.Empty;
		m_txt_needBeili.text = string.Empty;
		sc.vo = null;
	}
	
	private void onBigCardViewClick(GameObject go)
	{
		//打开卡牌详细界面
		if(mvo.cardVo!=null)
		{
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin",mvo.cardVo);
		}
	}
	
	private void onBuyByCoinClick(GameObject go)
	{
		// Mode 1 goes with the coin button and mode 2 with the diamond button. The request is sent
		// before the popup closes, and its result comes back as a notice.
		mHonorModel.DoHonorExchangeAsk(mvo.id,1);
		Common.ui.ClosePopUpWin(winName);
	}
	
	private void onBuyByBeliClick(GameObject go)
	{
		mHonorModel.DoHonorExchangeAsk(mvo.id,2);
		Common.ui.ClosePopUpWin(winName);
	}
	
	private void onBack(GameObject go)
	{
		Common.ui.ClosePopUpWin(winName);
	}
	
	#endregion
}
