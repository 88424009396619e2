/*
 * Hub for exchanging the arena record. OnShow writes ArenaModel.record into the count label. Each
 * of four buttons switches to an exchange window and passes an ExchangeEnum value as data. Coin,
 * fragment and lifecard share RankExchangeWin, while card opens RankCardExchangeWin. The window
 * registers no notifications.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class RandRewardWinMediator : GWindow, INoticeResponder {
	//prop
	private ArenaModel mArenaModel;
	//公有控件
	public GameObject m_btn_back;
	public GameObject m_btn_card;
	public GameObject m_btn_coin;
	public GameObject m_btn_fragment;
	public GameObject m_btn_lifecard;
	public UILabel m_txt_num;
	
	//消息通知列表
	private IList<string> _noticeList = new string[]{};

	
	void Awake() {
		this.mArenaModel = (ArenaModel)Common.facade.RetrieveModel("ArenaModel");
		UIEventListener.Get(this.m_btn_back).onClick = this.onBackClick;
		UIEventListener.Get(this.m_btn_card).onClick = this.onCardClick;
		UIEventListener.Get(this.m_btn_coin).onClick = this.onCoinClick;
		UIEventListener.Get(this.m_btn_fragment).onClick = this.onFragmentClick;
		UIEventListener.Get(this.m_btn_lifecard).onClick = this.onLifecardClick;
	}

	private void onLifecardClick(GameObject go){
		// The enum value, cast to int, is passed as the data of the window being switched to.
		Common.ui.SwitchWin("UI/Arena/RankExchangeWin",(int)ExchangeEnum.Lifecard);
	}
	
	private void onFragmentClick(GameObject go){
		Common.ui.SwitchWin("UI/Arena/RankExchangeWin",(int)ExchangeEnum.Fragment);
	}
	
	private void onCoinClick(GameObject go){
		Common.ui.SwitchWin("UI/Arena/RankExchangeWin",(int)ExchangeEnum.Coin);
	}
	
	private void onCardClick(GameObject go){
		Common.ui.SwitchWin("UI/Arena/RankCardExchangeWin",(int)ExchangeEnum.Card);
	}
	
	//注册消息通知
	public  IList<string> NotificationList(){
		return this._noticeList;
	}
	
	//处理消息通知
	public  void NotifyHandler(INotification note){
	}
	
	private void onBackClick(GameObject go) {
		Common.ui.WinBackToPre(this.gameObject);
	}
	
	//打开窗口
	public override void OnShow(object data){
		// The label is set once per show and is not refreshed while the window is open.
		this.m_txt_num.text = this.mArenaModel.record.ToString();
	}
	
	//关闭窗口
	public override void OnHide(){
	}
	
}
