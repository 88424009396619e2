/*
 * Popup for exchanging a chip entry whose conditions come grouped by key. OnShow shows the card
 * preview and builds one ExchangeItem row per non-empty group, and each row's button sends an
 * exchange request with that group's key. Clicking the preview opens the large card view, and the
 * exchange-success notification closes the popup. OnHide clears the preview and destroys the rows.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;

using Game.FrameWork.Interfaces;
using PokeCube.Interface;
using PokeCube.Model;
using PokeCube.VO;
using PokeCube.DataModel;

public class ChipExchangePopMediator: GWindow, INoticeResponder {
	public GameObject m_btn_cancel;
	public GameObject m_smallCard;

	private ChipStoreVO mvo;
	private ChipModel mChipModel;
	private SmallCard sc;
	public GameObject grid;

	private StaticDataModel mStaticDataModel;

	
	private IList<string> _noticeList = new string[]{"mv_get_card_chip_exchange_succ"
	};
	
	public ChipExchangePopMediator(){}
	
	void Awake(){
		mvo = new ChipStoreVO ();
		mChipModel = Common.facade.RetrieveModel ("ChipModel") as ChipModel;
		sc = m_smallCard.GetComponent<SmallCard> ();
		mStaticDataModel = Common.facade.RetrieveModel ("StaticDataModel") as StaticDataModel;

		UIEventListener.Get (m_btn_cancel).onClick += onCancelClick;

		UIEventListener.Get (m_smallCard).onClick += onBigCardViewClick;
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
		sc.vo = mStaticDataModel.InitCardVoById (mvo.Id);
		sc.SetLock (false);

		UpdateIcon ();
	}
	public override void OnHide(){
		sc.vo=null;
		Common.res.UnloadUnusedAssets();

		MyTools.DestroyChildren (grid);
	}

	//更新图标
	private void UpdateIcon(){
		// Integer math on (70 * Count) / 2: three groups give 210 / 2 = 105, used as the grid's y
		// offset.
		int posX = 70 * mvo.dic.Count/2;
		int i = 0;
		grid.transform.localPosition = new Vector3 (15, posX, 0);
		foreach(KeyValuePair<int, List<StoreConditionVO>> kvp in mvo.dic){
			if(kvp.Value.Count>0){
				GameObject go = Common.res.AddChildLocal(grid,"UI/Chip/ExchangeItem",true);
				ExchangeItem item = go.GetComponent<ExchangeItem>();
				item.List = kvp.Value;
				item.pos = kvp.Key;
				UIEventListener.Get(item.m_btn_exchange.gameObject).onClick+=OnExchangeClick;
				Vector3 v3 = new Vector3(0,-70 * i,0);
				go.transform.localPosition = v3;
			}
			// i advances for empty groups too, so a skipped group leaves a 70-unit gap where its
			// row would have been.
			i++;
		}
	}


	private void OnExchangeClick(GameObject go){
		// The clicked button must be a direct child of the ExchangeItem object, since pos is read
		// from its parent.
		mChipModel.DoGetCardChipExchangeAsk (mvo.chipId, go.transform.parent.GetComponent<ExchangeItem>().pos);
	}
	
}
