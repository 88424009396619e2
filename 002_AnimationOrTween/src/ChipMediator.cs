/*
 * Chip store window that lists entries filtered by issp in a draggable looper. OnShow sends the
 * store request, and the store-success notification resets the filter to 0 and builds the list.
 * The two toggle buttons switch between issp 0 and 1, each leaving only the button for the other
 * value visible. chipDicVO mirrors the shown entries by chipId and is rebuilt together with the
 * looper. Clicking an entry opens the exchange popup that matches its issp.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;

using Game.FrameWork.Interfaces;
using PokeCube.Interface;
using PokeCube.Model;
using PokeCube.VO;

public class ChipMediator : GWindow, INoticeResponder {
	
	private ChipModel mChipModel;
	public GameObject m_btn_back;
	public GameObject m_btn_chip;
	public GameObject m_btn_suipian;
	public GameObject m_btn_taoka;
	
	
	public  Dictionary<int,ChipStoreVO> chipDicVO;
	public UIDraggableLooper m_looper;  
	/// <summary>
	/// Current issp filter; it starts at 0, so pressing m_btn_suipian before any switch does
	/// nothing.
	/// </summary>
	private int indexSsp;

	private IList<string> _noticeList = new string[]{"mv_get_card_chip_store_succ",
		"mv_get_card_chip_exchange_succ"
	};
	public ChipMediator(){
	}
	
	void Awake(){
		mChipModel = Common.facade.RetrieveModel ("ChipModel") as ChipModel;
		chipDicVO = new Dictionary<int,ChipStoreVO>();
		
		
		UIEventListener.Get( m_btn_back).onClick += onBackClick;
		UIEventListener.Get( m_btn_chip).onClick += onChipClick;
		UIEventListener.Get( m_btn_suipian).onClick += onSuipianClick;
		UIEventListener.Get( m_btn_taoka).onClick += onTaokaClick;
	}

	void onTaokaClick(GameObject go){
		if(indexSsp!=1){
			m_btn_suipian.gameObject.SetActive(true);
			m_btn_taoka.gameObject.SetActive(false);
			indexSsp=1;
			onGetCardChipBack(indexSsp);
		}
	}

	void onSuipianClick(GameObject go){
		if(indexSsp!=0){
			m_btn_suipian.gameObject.SetActive(false);
			m_btn_taoka.gameObject.SetActive(true);
			indexSsp=0;
			onGetCardChipBack(indexSsp);
		}

	}
	void onChipClick(GameObject go){
		Common.ui.SwitchWin("UI/Chip/MyChipWin");
	}
	
	void onBackClick(GameObject go){
			Common.ui.WinBackToPre(gameObject);
	}
	
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note){
		switch (note.Type) {
		case "mv_get_card_chip_store_succ":
			m_btn_suipian.gameObject.SetActive(false);
			m_btn_taoka.gameObject.SetActive(true);
			indexSsp = 0;
			onGetCardChipBack(indexSsp);
			break;
		case "mv_get_card_chip_exchange_succ":
			onexchangeBack(note.Body as ChipStoreVO);
			
			break;
			
		}
		
	}
	private void onexchangeBack(ChipStoreVO vo){
		// Refreshes only when the exchanged chipId is in the current filter; the rebuild then
		// reloads everything from the model list.
		if(chipDicVO.ContainsKey (vo.chipId)){
			chipDicVO[vo.chipId] = vo;
			onGetCardChipBack (indexSsp);
		}
	}
	
	private void onGetCardChipBack(int issp){
		m_looper.Clear ();
		m_looper.isJumpBack = false;
		m_looper.elementPrefabName = "UI/Chip/ChipCard";
		// Add throws on a chipId that is already present, so ids must be unique within one issp.
		chipDicVO.Clear ();
		for (int i=0; i<mChipModel.ChipStoreVOList.Count; i++) {
			if(mChipModel.ChipStoreVOList[i].issp==issp){
				m_looper.AddElementVO (mChipModel.ChipStoreVOList[i]);
				chipDicVO.Add(mChipModel.ChipStoreVOList[i].chipId,mChipModel.ChipStoreVOList[i]);
			}

		}
		m_looper.StartLoop ();
		
		for (int i=0; i<m_looper.elementsList.Count; i++) {
			// Assigned with = rather than += so each rebuild leaves exactly one click handler per
			// element.
			UIEventListener.Get(m_looper.elementsList[i].GetComponent<ChipCard>().gameObject).onClick=onGetChipExchangeClick;
		}
	}
	void onGetChipExchangeClick(GameObject go){
		ChipStoreVO vo;
		vo = (go.GetComponent<ChipCard> ().vo as ChipStoreVO);
		// A one-time entry (maxnum 1) that is already taken shows a tip; an entry with issp other
		// than 0 or 1 does nothing.
		if(vo.maxnum==1&&vo.curnum>=vo.maxnum){
			ShowTip.CallShowTip(null,Lang.Get(Lang.chip_tip),false);
		}else if(vo.issp==0){
			Common.ui.OpenPopUpWin ("UI/Chip/ChipExchangePop", vo, false);
		}else if(vo.issp==1){
			Common.ui.OpenPopUpWin("UI/Chip/ChipExchangeSpecialPop",vo,false);
		}
		
	}
	public override  void OnShow(object data){
		mChipModel.DoGetCardChipStoreAsk ();
	}
	public override void OnHide(){
		m_looper.Clear();
		chipDicVO.Clear();
		Common.res.UnloadUnusedAssets();
	}
}
