/*
 * Lets the player place runes into four slots, as many as the hero's runeSlot count allows, and
 * save that group. OnShow resets sort and filter and asks the models for all runes and the saved
 * group. "mv_rune_list_update" fills mAllVOList, mAllRuneVODic and the scrolling looper.
 * "mv_get_wudaohui_rune_group_succ" then locks or unlocks slots and re-selects the saved runes.
 * Clicks on small runes and on slot close buttons go through selectToGroup, which keeps the slots,
 * mSelectedRuneDic and each rune's isSelected flag in step. SaveConfig sends the selected idx list
 * to WudaohuiModel, and OnHide clears all of this state.
 */
using Game.FrameWork.Interfaces;
using System;
using System.Collections.Generic;
using UnityEngine;

public class ConfigRuneWdhWinMediator : GWindow, INoticeResponder {
	public UIGrid m_runeCardGrid;
	public GameObject m_btn_saveback;
	public GameObject m_btn_back;
	public GameObject m_btn_card_config;
	public UIDraggableLooper m_looper;
	public UIImageButton m_btn_sort;
	public UIImageButton m_btn_filter;
	private WudaohuiModel mWudaohuiModel;
	private PlayerModel mPlayerModel;
	private RuneModel mRuneModel;
	private StaticDataModel mStaticDataModel;

	/// <summary>
	/// The RuneSlot components built by initSlotPanel, in grid order; only the first
	/// heroVO.runeSlot of them can receive runes.
	/// </summary>
	private List<RuneSlot> mSlotList;//4
	private List<RuneVO> mAllVOList;
	/// <summary>
	/// Its Count never passes heroVO.runeSlot, because selectToGroup refuses to add once it is
	/// full.
	/// </summary>
	private Dictionary<int, RuneVO> mSelectedRuneDic;//<idx,vo
	/// <summary>
	/// Refilled by each rune list update; Add throws if two runes share an idx.
	/// </summary>
	private Dictionary<int, RuneVO> mAllRuneVODic;//<idx,vo

	private ERuneFilterOpt mCurrentFilter; 
	/// <summary>
	/// The int value of the current option goes to the option window as isPos, and the chosen key
	/// comes back through onFilterOpt. show_1..show_5 match localVO.quality 1-5, and
	/// show_force_1..4 match localVO.forces 1-4.
	/// </summary>
	public enum ERuneFilterOpt {
		show_all = 0,
		show_1,
		show_2,
		show_3,
		show_4,
		show_5,
		show_force_1,
		show_force_2,
		show_force_3,
		show_force_4,
	}
	private ERuneSortOpt mCurrentSort;
	/// <summary>
	/// Travels to and from the option window as an int, in the same way as the filter options.
	/// </summary>
	public enum ERuneSortOpt {
		idxDESC = 0,
		starASC,
		starDESC,
		lvlASC,
		lvlDESC,
	}
	private IList<string> _noticeList = new string[] {
		"mv_rune_list_update", 
		"mv_get_wudaohui_rune_group_succ"
		};

	public ConfigRuneWdhWinMediator() { }

	// Use this for initialization
	void Awake() {
		mWudaohuiModel = Common.facade.RetrieveModel ("WudaohuiModel") as WudaohuiModel;
		mRuneModel = Common.facade.RetrieveModel ("RuneModel") as RuneModel;
		mPlayerModel = Common.facade.RetrieveModel ("PlayerModel") as PlayerModel;
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

		UIEventListener.Get (m_btn_sort.gameObject).onClick = onSortClick;
		UIEventListener.Get (m_btn_filter.gameObject).onClick = onFilterClick;

		// These are created only here and are only cleared afterwards, so the same instances serve
		// every show and hide cycle.
		mSelectedRuneDic = new Dictionary<int, RuneVO> ();
		mAllRuneVODic = new Dictionary<int, RuneVO> ();

		initSlotPanel ();

		UIEventListener.Get (m_btn_saveback).onClick = OnSaveBackClick;
		UIEventListener.Get (m_btn_back).onClick = onBackClick;
		UIEventListener.Get (m_btn_card_config).onClick = OnCardClick;
	}


	private void onFilterClick(GameObject go) {
		OptSelectVO ovo = new OptSelectVO (onFilterOpt, OptSelectVO.allRuneFilterDic);
		ovo.isPos = (int)mCurrentFilter;
		Common.ui.SwitchWin ("UI/OptSelect/OptSelectWin", ovo, false);
	}
	/// <summary>
	/// The filter is applied to mAllVOList in its current sort order, so resortRunes calls this
	/// method again to redraw the sorted list.
	/// </summary>
	private void onFilterOpt(int key) {
		// mAllVOList is null before the first rune list arrives and after OnHide, so a filter
		// choice made then is ignored.
		if (mAllVOList == null) {
			return;
		}
		// -1 means the criterion is unused. For example, key 7 is show_force_2, which sets
		// filterForce 2 and keeps only runes whose localVO.forces is 2.
		int filterQuality = -1;
		int filterForce = -1;
		mCurrentFilter = (ERuneFilterOpt)key;
		switch ((ERuneFilterOpt)key) {
			case ERuneFilterOpt.show_all:
				filterQuality = 0;
				break;
			case ERuneFilterOpt.show_1:
				filterQuality = 1;
				break;
			case ERuneFilterOpt.show_2:
				filterQuality = 2;
				break;
			case ERuneFilterOpt.show_3:
				filterQuality = 3;
				break;
			case ERuneFilterOpt.show_4:
				filterQuality = 4;
				break;
			case ERuneFilterOpt.show_5:
				filterQuality = 5;
				break;
			case ERuneFilterOpt.show_force_1:
				filterForce = 1;
				break;
			case ERuneFilterOpt.show_force_2:
				filterForce = 2;
				break;
			case ERuneFilterOpt.show_force_3:
				filterForce = 3;
				break;
			case ERuneFilterOpt.show_force_4:
				filterForce =4;
				break;
		}
		var renderList = new List<RuneVO> ();
		// show_all hands over mAllVOList itself, not a filtered copy.
		if (mCurrentFilter.Equals (ERuneFilterOpt.show_all)) {
			refreshLooper (mAllVOList);
			return;
		}
		if (filterQuality > 0) {
			for (int i = 0; i < mAllVOList.Count; i++) {
				RuneVO vo = mAllVOList [i];
				if (filterQuality == vo.localVO.quality) {
					renderList.Add (vo);
				}
			}
			refreshLooper (renderList);
			return;
		}
		if (filterForce > 0) {
			for (int i = 0; i < mAllVOList.Count; i++) {
				RuneVO vo = mAllVOList [i];
				if (filterForce == vo.localVO.forces) {
					renderList.Add (vo);
				}
			}
			refreshLooper (renderList);
			return;
		}
	}
	/// <summary>
	/// The looper's elements are rebuilt, so click handlers must be bound again after StartLoop;
	/// '=' replaces any earlier handler instead of adding a second one.
	/// </summary>
	private void refreshLooper(List<RuneVO> list) {
		m_looper.Clear ();
		for (int i = 0; i < list.Count; i++) {
			m_looper.AddElementVO (list [i]);
		}
		m_looper.StartLoop ();
		for (int i = 0; i < m_looper.elementsList.Count; i++) {
			GameObject elem = m_looper.elementsList [i];
			UIEventListener.Get (elem).onClick = onSmallRuneClick;
		}
	}
	private void onSortClick(GameObject go) {
		OptSelectVO ovo = new OptSelectVO (resortRunes, OptSelectVO.runeSortDic);
		ovo.isPos = (int)mCurrentSort;
		Common.ui.SwitchWin ("UI/OptSelect/OptSelectWin", ovo, false);
	}
	/// <summary>
	/// Choosing the sort that is already active does nothing. Otherwise mAllVOList is sorted in
	/// place and the current filter is applied again, which rebuilds the looper.
	/// </summary>
	private void resortRunes(int key) {
		var enumKey = (ERuneSortOpt)key;
		Debug.Log (enumKey);
		if (mAllVOList == null) {
			return;
		}
		if (mCurrentSort == enumKey) {
			return;
		}
		m_looper.Clear ();
		Debug.Log ("sort");
		mCurrentSort = enumKey;
		switch (enumKey) {
			case ERuneSortOpt.idxDESC:
				mAllVOList.Sort (EFormula.RuneSortIdxDESC);
				break;
			case ERuneSortOpt.starASC:
				mAllVOList.Sort (EFormula.RuneSortStarASC);
				break;
			case ERuneSortOpt.starDESC:
				mAllVOList.Sort (EFormula.RuneSortStarDESC);
				break;
			case ERuneSortOpt.lvlASC:
				mAllVOList.Sort (EFormula.RuneSortlvlASC);
				break;
			case ERuneSortOpt.lvlDESC:
				mAllVOList.Sort (EFormula.RuneSortlvlDESC);
				break;
		}
		onFilterOpt ((int)mCurrentFilter);
	}

	private void OnCardClick(GameObject go) {
		Alert.ShowAlert (callBackRune, Lang.Get (Lang.rune_config_alert), false);
	}

	/// <summary>
	/// The window switches to ConfigCardWin either way; the group is saved only when the alert
	/// returns 1.
	/// </summary>
	private void callBackRune(int isOk) {
		if (isOk == 1) {
			SaveConfig ();
		} 
		Common.ui.SwitchWin ("UI/wudaohui/ConfigCardWin");
	}

	/// <summary>
	/// Called once from Awake. It creates four RuneSlot prefabs under the "slot_list" child and
	/// adds a close handler and a detail handler to each slot.
	/// </summary>
	private  void initSlotPanel() {
		GameObject rsgo = transform.Find("slot_list").gameObject;
		mSlotList = new List<RuneSlot>();
		for (int i=0;i<4;i++) {
			GameObject item = Common.res.AddChildLocal(rsgo,"UI/Rune/RuneSlot");
			RuneSlot slot = item.GetComponent<RuneSlot>();
			mSlotList.Add(slot);
			slot.isShowCloseBtn = true;
			UIEventListener.Get(slot.m_btn_closed).onClick+=onRuneSlotClose;
			UIEventListener.Get(item).onClick+=onBigRuneWin;
		}
		rsgo.GetComponent<UIGrid>().repositionNow = true;
	}
	/// <summary>
	/// The detail popup opens only for a filled slot, but the guide event is sent on every click.
	/// </summary>
	private void onBigRuneWin(GameObject go) {

		if (go.GetComponent<RuneSlot>().vo != null) {
			Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin", go.GetComponent<RuneSlot>().vo,false);
		}
		Common.facade.SendNotification("gevent",EGuideEvent.BigRuneView);
	}
	public void OnSaveBackClick(GameObject go) {
		SaveConfig ();
		Common.ui.SwitchWin("UI/wudaohui/WudaohuiWin");
	}

	private void onBackClick(GameObject go) {
		Common.ui.SwitchWin("UI/wudaohui/ConfigCardWin");
	}

	/// <summary>
	/// The idx values follow the dictionary's enumeration order, not the slot positions.
	/// </summary>
	private void SaveConfig() {
		var list = new List<int> ();
		foreach (RuneVO vo in mSelectedRuneDic.Values) {
			list.Add(vo.idx);
		}
		mWudaohuiModel.DoSaveWdhRuneGroupAsk (list);
	}

	public IList<string> NotificationList() {
		return _noticeList;
	}

	public void NotifyHandler(INotification note) {
		switch (note.Type) {
			case "mv_rune_list_update":
				updateRuneList ();
				break;
			case "mv_get_wudaohui_rune_group_succ":
				updateRuneSlots (note.Body as IList<RuneVO>);
				break;
		}
	}
	//设置选中的卡片组
	private void updateRuneSlots(IList<RuneVO> list) {
		// open is the number of unlocked slots. For example, with open = 2, slots 0 and 1 unlock,
		// slot 2 locks and shows "Lv" plus the level needed for the next slot, and slot 3 locks
		// with no text.
		int open = mPlayerModel.heroVO.runeSlot;
		int selected = list.Count;
		for (int i=0; i<4; i++) {
			var slot = mSlotList[i];
			// selectToGroup toggles, so this step expects mSelectedRuneDic not to hold these idx
			// values already.
			slot.vo = null;
			if (i < open) {
				slot.SetLock(false);
			} else {
				if (i == open) {
					slot.m_txt_suo.text = "Lv"+mStaticDataModel.heroDic[mPlayerModel.playerVO.level].runeSlotNextlvl;
					slot.IsShowSuoTxt = true;
				}
				slot.SetLock(true);
			}
			// Saved runes are placed in list order, and at most four are placed. selectToGroup
			// also stops once open runes are selected.
			if (i<selected) {
				//刷新slot
				var rvo = mAllRuneVODic[list[i].idx];
				selectToGroup(rvo);
			}
		}
	}
	private void updateRuneList() {
		m_looper.elementPrefabName = "UI/Rune/SmallRune";
		mAllVOList = mRuneModel.runeList;
		mAllRuneVODic.Clear ();
		m_looper.Clear ();
		for (int i = 0; i < mAllVOList.Count; i++) {
			RuneVO vo = mAllVOList [i];
			m_looper.AddElementVO (vo);
			// The looper shows the model's order unsorted and unfiltered, whatever mCurrentSort
			// holds.
			mAllRuneVODic.Add(vo.idx, vo);
		}
		m_looper.StartLoop ();
		for (int i = 0; i < m_looper.elementsList.Count; i++) {
			GameObject elem = m_looper.elementsList [i];
			UIEventListener.Get (elem).onClick = onSmallRuneClick;
		}

	}
	//选中状态  刷新
	private void refreshElementSelect() {
		for (int i = 0; i < m_looper.elementsList.Count; i++) {
			m_looper.elementsList [i].GetComponent<SmallRune> ().UpdateSelect ();
		}
	}
	/// <summary>
	/// Toggles a rune. An unselected rune goes into the first empty slot among the first runeSlot
	/// slots, and a selected rune is taken out of its slot. For example, with runeSlot 3 and slots
	/// [A, empty, C], clicking B fills slot 1. Clicking A again empties slot 0, and the next rune
	/// added fills that gap.
	/// </summary>
	private void selectToGroup(RuneVO vo) {
		int slotnum = mPlayerModel.heroVO.runeSlot;
		RuneSlot s;
		if (!mSelectedRuneDic.ContainsKey (vo.idx)) {
			// When every open slot is full, the click is silently ignored.
			if (mSelectedRuneDic.Count >=slotnum) {
				return;
			}
			for (int i=0; i<slotnum;i++) {
				s = mSlotList[i];
				if (s.vo == null) {
					s.vo = vo;
					break;
				}
			}
			mAllRuneVODic[vo.idx].isSelected = true;
			mSelectedRuneDic.Add(vo.idx, vo);
			refreshElementSelect();
		} else {
			for (int i=0; i<slotnum;i++) {
				s = mSlotList[i];
				if (s.vo != null && s.vo.idx == vo.idx) {
					s.vo = null;
					break;
				}
			}
			mAllRuneVODic[vo.idx].isSelected = false;
			mSelectedRuneDic.Remove(vo.idx);
			refreshElementSelect();
		}
	}
	private void onRuneSlotCheckClick(GameObject go) {
		Common.ui.SwitchWin("UI/Gay/GayInfoWin", (go.transform.parent).GetComponent<GaySlot>().vo);
	}
	private void onGayHeadCheckClick(GameObject go) {
		Common.ui.SwitchWin("UI/Gay/GayInfoWin", (go.transform.parent).GetComponent<GayHead>().vo);
	}
	/// <summary>
	/// The close button is a child of the slot, so its parent holds the RuneSlot whose rune is
	/// toggled off.
	/// </summary>
	private void onRuneSlotClose(GameObject go) {
		RuneSlot slot = (go.transform.parent).GetComponent<RuneSlot>();
		selectToGroup (slot.vo);
	}
	private void onSmallRuneClick(GameObject go) {
		SmallRune head = go.GetComponent<SmallRune>();
		selectToGroup(head.vo as RuneVO);
		Common.facade.SendNotification("gevent",EGuideEvent.FirstRuneChoose);
	}
	/// <summary>
	/// Empties and locks all four slots; updateRuneSlots unlocks the open ones later.
	/// </summary>
	private void restAllCardSlots() {
		foreach (RuneSlot fs in mSlotList) {
			fs.vo = null;
			fs.SetLock(true);
		}
	}
	/// <summary>
	/// Setting mAllVOList to null turns sort and filter choices into no-ops until the next rune
	/// list arrives.
	/// </summary>
	public override void OnHide() {
		mAllRuneVODic.Clear ();
		restAllCardSlots ();
		mSelectedRuneDic.Clear ();
		m_looper.Clear ();
		mAllVOList = null;
	}

	/// <summary>
	/// The defaults are set without re-sorting anything; both replies come back through
	/// NotifyHandler.
	/// </summary>
	public override void OnShow(object data) {
		mCurrentSort = ERuneSortOpt.idxDESC;
		mCurrentFilter = ERuneFilterOpt.show_all;
		mRuneModel.DoGetAllRuneAsk ();
		mWudaohuiModel.DoGetWdhRuneGroupAsk();
	}
}
