/*
 * Popup for buying extra cost. The player steps a count between 0 and the limit passed to OnShow,
 * and the label shows the price of that many purchases. Confirming sends the new cumulative
 * purchase total to CardModel. The popup closes on cancel or when the buy-success notification
 * arrives.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class BuyCostPopMediator : GWindow , INoticeResponder
{
	private IList<string> _noticeList = new string[]{
		NoticeConst.mv_get_buy_cost_succ
	};

	private StaticDataModel mStaticDataModel;
	private PlayerModel mPlayerModel;
	private CardModel mCardModel;
	public GameObject m_btn_add;
	public GameObject m_btn_cut;
	public GameObject m_btn_max;
	public GameObject m_btn_cancel;
	public GameObject m_btn_sure;
	public UILabel m_txt_num;
	public UILabel m_txt_canbuy_num;
	public UILabel m_txt_price;
	int totalBuyNum;
	int totalGold;
	int canBuyNum;
	int tempCost;


	void Awake()
	{
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;
		mPlayerModel = Common.facade.RetrieveModel ("PlayerModel") as PlayerModel;
		mCardModel = Common.facade.RetrieveModel ("CardModel") as CardModel;
		UIEventListener.Get (m_btn_cancel).onClick += onCancelClick;
		UIEventListener.Get (m_btn_max).onClick += onMaxClick;
		UIEventListener.Get (m_btn_add).onClick += onAddClick;
		UIEventListener.Get (m_btn_cut).onClick += onCutClick;
		UIEventListener.Get (m_btn_sure).onClick += onSureClick;
	}

	void onSureClick (GameObject go)
	{
		// Sends the total after purchase, so costBuyValue 2 plus tempCost 3 requests 5; a count of
		// zero sends nothing.
		if (tempCost > 0) {
			mCardModel.DoGetBuyCosAsk (mPlayerModel.playerVO.costBuyValue + tempCost);
		}
	}

	void onAddClick (GameObject go)
	{
		// Add stops at canBuyNum, and cut stops at 0.
		if (tempCost < canBuyNum) {
			m_txt_num.text = (++tempCost).ToString ();
			m_txt_price.text = getPrice().ToString();
		}
	}

	void onCutClick (GameObject go)
	{
		if (tempCost > 0) {
			m_txt_num.text = (--tempCost).ToString ();
			m_txt_price.text = getPrice().ToString();
		}
	}

	void onMaxClick (GameObject go)
	{
		if (tempCost != canBuyNum) {
			tempCost = canBuyNum;
			m_txt_num.text = tempCost.ToString ();
			m_txt_price.text = getPrice().ToString();
		}
	}

	void onCancelClick (GameObject go)
	{
		Common.ui.ClosePopUpWin (winName);
	}

	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
		
	public void NotifyHandler (INotification note)
	{
		switch (note.Type) {
		case NoticeConst.mv_get_buy_cost_succ:
			Common.ui.ClosePopUpWin(this.winName);
			break;
		}
	}

	public override void OnShow (object data)
	{
		// Expects a List<int> with at least three entries; index 2 is the buy limit shown and
		// enforced by the buttons.
		List<int> showData = data as List<int>;
		totalBuyNum = showData[0];
		totalGold = showData[1];
		canBuyNum = showData[2];
		m_txt_canbuy_num.text = canBuyNum.ToString ();
	}
		
	/// <summary>
	/// The price is the difference between totalPrice at the new count and at the current count.
	/// With costBuyValue 2 and tempCost 3, it is costBuyDic[5] minus costBuyDic[2]. With no prior
	/// purchases it is costBuyDic[tempCost], or 0 when tempCost is 0, so key 0 is never looked up.
	/// </summary>
	private int getPrice()
	{
		int now = 0;
		int next = 0;
		if (mPlayerModel.playerVO.costBuyValue > 0) {
			now = mStaticDataModel.costBuyDic[mPlayerModel.playerVO.costBuyValue].totalPrice;
			next = mStaticDataModel.costBuyDic [mPlayerModel.playerVO.costBuyValue + tempCost].totalPrice;
		} else {
			next = tempCost > 0 ? mStaticDataModel.costBuyDic[tempCost].totalPrice : 0;
		}
		return next - now;
	}

	public override void OnHide ()
	{
	}
}
