/*
 * Popup for a chip entry exchanged as a whole. OnShow shows the card preview and lists each
 * condition under key 0 as an ExchangeSpecialItem row, and the exchange button sends a request
 * with position 0. Clicking the preview opens the large card view, the exchange-success
 * notification closes the popup, and OnHide destroys the rows.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;

using Game.FrameWork.Interfaces;
using PokeCube.Interface;
using PokeCube.Model;
using PokeCube.VO;
using PokeCube.DataModel;

public class ChipExchangePopSpecialMediator: GWindow, INoticeResponder {
	public GameObject m_btn_cancel;
	public GameObject m_btn_exchange;
	public GameObject grid;

	private ChipStoreVO mvo;
	private ChipModel mChipModel;
	public GameObject m_smallCard;

	private StaticDataModel mStaticDataModel;

	
	private IList<string> _noticeList = new string[]{"mv_get_card_chip_exchange_succ"
	};
	
	public ChipExchangePopSpecialMediator(){}
	
	void Awake(){
		mvo = new ChipStoreVO ();
		mChipModel = Common.facade.RetrieveModel ("ChipModel") as ChipModel;
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;

		UIEventListener.Get (m_btn_cancel).onClick += onCancelClick;

		UIEventListener.Get (m_btn_exchange).onClick += OnExchangeClick;
		
		UIEventListener.Get (m_smallCard).onClick += onBigCardViewClick;
	}

	void OnExchangeClick(GameObject go){
		// Always asks with position 0, matching the single condition group that UpdateText lists.
		mChipModel.DoGetCardChipExchangeAsk (mvo.chipId, 0);
	}
	
	void onBigCardViewClick(GameObject go){
		Common.ui.OpenPopUpWin ("UI/Card/BigCardWin", mStaticDataModel.InitCardVoById (mvo.Id),false);
	}
	
	void onCancelClick(GameObject go){
		Common.ui.ClosePopUpWin (winName);
	}
	
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note){
		switch (note.Type) {
		case "mv_get_card_chip_exchange_succ":
			Common.ui.ClosePopUpWin(winName);
			break;
		}
	}
	
	public override void OnShow(object data){
		mvo = data as ChipStoreVO;

		SmallCard sc = m_smallCard.GetComponent<SmallCard> ();
		sc.vo = mStaticDataModel.InitCardVoById (mvo.Id);
		sc.SetLock (false);

		UpdateText ();
	}
	public override void OnHide(){
		MyTools.DestroyChildren (grid);
		Common.res.UnloadUnusedAssets ();
	}

	private void UpdateText(){
		// Old rows are cleared first so showing the popup again does not list them twice.
		MyTools.DestroyChildren (grid);

		// Key 0 may be absent when its condition list is empty; no rows are added then.
		if (mvo.dic.ContainsKey (0))
		foreach (StoreConditionVO scvo in mvo.dic[0]) {
				GameObject go = Common.res.AddChildLocal (grid, "UI/Chip/ExchangeSpecialItem", true);
				ExchangeSpecialItem item = go.GetComponent<ExchangeSpecialItem> ();
				item.vo = scvo;
		}

		// Rows are added at the default spot; setting repositionNow lets UIGrid lay them out on
		// its next update.
		grid.GetComponent<UIGrid> ().repositionNow = true;
	}
	
}
