/*
 * Rune loadout screen: every owned rune is listed in a draggable looper, and up to heroVO.runeSlot
 * of them can be placed into four slot widgets, whose rune ids are then saved for the card group
 * in use. OnShow asks RuneModel for all runes. The update notification rebuilds the list and
 * lookup dictionary, then re-selects the group's saved runes. Sort and filter picks return from an
 * option window as integer keys. selectToGroup is the one toggle that keeps slots,
 * mSelectedRuneDic and each RuneVO.isSelected flag in step.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;
using Game.FrameWork.Interfaces;


public class RuneConfigMediator : GWindow, INoticeResponder
{

	/// <summary>
	/// The filter window's int key is cast straight to this enum: 0 shows all, 1 to 5 filter by
	/// quality, 6 to 9 by forces 1 to 4.
	/// </summary>
	public enum ERuneFilterOpt
	{
		show_all = 0,
		show_1 = 1,
		show_2 = 2,
		show_3 = 3,
		show_4 = 4,
		show_5 = 5,
		show_force_1 = 6,
		show_force_2 = 7,
		show_force_3 = 8,
		show_force_4 = 9
	}

	/// <summary>
	/// Each sort mode maps to one EFormula comparison in resortRunes.
	/// </summary>
	public enum ERuneSortOpt
	{
		idxDESC = 0,
		starASC = 1,
		starDESC = 2,
		lvlASC = 3,
		lvlDESC = 4
	}



	//表格
	public UIGrid m_runeCardGrid;
	public GameObject m_btn_saveback;
	public GameObject m_btn_back;
	public GameObject m_btn_card_config;
	public UIDraggableLooper m_looper;

	public UIImageButton m_btn_sort;
	public UIImageButton m_btn_filter;


	/// <summary>
	/// Notification types handed to the framework through NotificationList.
	/// </summary>
	private System.Collections.Generic.IList<string> _noticeList = new string[]{"mv_rune_list_update"};



	//data
	private PlayerModel mPlayerModel;
	private CardModel mCardModel;
	private RuneModel mRuneModel;
	private StaticDataModel mStaticDataModel;

	/// <summary>
	/// The four slot widgets from initSlotPanel in creation order; index i is slot i.
	/// </summary>
	private List<RuneSlot> mSlotList;
	/// <summary>
	/// Rune list in its current sort order; null while hidden, which makes the sort and filter
	/// callbacks return early.
	/// </summary>
	private List<RuneVO> mAllVOList;
	/// <summary>
	/// Runes placed in slots, keyed by idx; its values are what SaveConfig sends.
	/// </summary>
	private Dictionary<int, RuneVO> mSelectedRuneDic;
	/// <summary>
	/// Every listed rune keyed by idx, used to map the group's saved ids back to RuneVO objects.
	/// </summary>
	private Dictionary<int, RuneVO> mAllRuneVODic;
	private ERuneFilterOpt mCurrentFilter;
	private ERuneSortOpt mCurrentSort;

	// Use this for initialization
	void Awake ()
	{
		mCardModel = Common.facade.RetrieveModel("CardModel") as CardModel;
		mRuneModel = Common.facade.RetrieveModel("RuneModel") as RuneModel;
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

		UIEventListener.Get(m_btn_sort.gameObject).onClick = onSortClick;
		UIEventListener.Get(m_btn_filter.gameObject).onClick = onFilterClick;

		mSelectedRuneDic = new Dictionary<int, RuneVO>();
		mAllRuneVODic = new Dictionary<int, RuneVO>();

		// Slots are built once per window instance; OnHide only empties and locks them.
		initSlotPanel();

		UIEventListener.Get(m_btn_saveback).onClick = OnSaveBackClick;
		UIEventListener.Get(m_btn_back).onClick = OnBackClick;
		UIEventListener.Get(m_btn_card_config).onClick = OnRuneClick;
	}

	#region 筛选

	private void onFilterClick(GameObject go){
		OptSelectVO vo = new OptSelectVO(onFilterOpt,OptSelectVO.allRuneFilterDic);
		vo.isPos = (int)mCurrentFilter;
		Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", vo, false);
	}

	/// <summary>
	/// Rebuilds the looper from mAllVOList: all runes, or only those whose localVO.quality or
	/// localVO.forces equals the chosen value. E.g. key 7 (show_force_2) sets force to 2, leaves
	/// qulity at -1, and keeps only runes with forces 2. With no list loaded it returns before
	/// recording the filter.
	/// </summary>
	private void onFilterOpt(int key){

		if(mAllVOList == null){
			return;
		}

		// -1 means the field is not filtered on; show_all sets qulity to 0 so neither
		// greater-than-zero branch runs.
		int qulity = -1;
		int force = -1;

		mCurrentFilter = (ERuneFilterOpt) key;

		switch((ERuneFilterOpt) key){
		case ERuneFilterOpt.show_all:
			qulity = 0;
			break;
		case ERuneFilterOpt.show_1:
			qulity = 1;
			break;
		case ERuneFilterOpt.show_2:
			qulity = 2;
			break;
		case ERuneFilterOpt.show_3:
			qulity = 3;
			break;
		case ERuneFilterOpt.show_4:
			qulity = 4;
			break;
		case ERuneFilterOpt.show_5:
			qulity = 5;
			break;

		case ERuneFilterOpt.show_force_1:
			force = 1;
			break;
		case ERuneFilterOpt.show_force_2:
			force = 2;
			break;
		case ERuneFilterOpt.show_force_3:
			force = 3;
			break;
		case ERuneFilterOpt.show_force_4:
			force = 4;
			break;

		}

		List<RuneVO> sortList = new List<RuneVO>();

		if(mCurrentFilter.Equals(ERuneFilterOpt.show_all)){
			refreshLooper(mAllVOList);
			return;
		}else if(qulity > 0){
			for(int i=0;i< mAllVOList.Count;i++){
				RuneVO vo = mAllVOList[i];
				if(qulity== vo.localVO.quality){
					sortList.Add(vo);
				}
			}
			refreshLooper(sortList);
			return;
		}else if(force > 0){
			for(int i=0;i< mAllVOList.Count;i++){
				RuneVO vo = mAllVOList[i];
				if(force== vo.localVO.forces){
					sortList.Add(vo);
				}
			}
			refreshLooper(sortList);
			return;
		}
	}

	/// <summary>
	/// Click handlers are assigned with = after StartLoop, so each element in elementsList ends up
	/// with exactly one onSmallRuneClick handler.
	/// </summary>
	private void refreshLooper(List<RuneVO> list){

		m_looper.Clear();

		for(int i=0;i<list.Count;i++){
			m_looper.AddElementVO(list[i]);
		}
		m_looper.StartLoop();
		for(int i=0; i< m_looper.elementsList.Count;i++){
			GameObject obj = m_looper.elementsList[i];
			UIEventListener.Get (obj).onClick = onSmallRuneClick;
		}
	}

	#endregion

	#region 排序

	/// <summary>
	/// Opens the option window preselected on the current sort; the chosen key comes back through
	/// resortRunes.
	/// </summary>
	private void onSortClick(GameObject go){
		OptSelectVO vo = new OptSelectVO(resortRunes,OptSelectVO.runeSortDic);
		vo.isPos = (int)mCurrentSort;
		Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", vo, false);
	}

	/// <summary>
	/// Choosing the active sort again does nothing. Otherwise mAllVOList is sorted in place, and
	/// re-applying the current filter through onFilterOpt redraws the looper in the new order.
	/// </summary>
	private void resortRunes(int key){
		ERuneSortOpt opt = (ERuneSortOpt)key;
		Debug.Log(opt);
		if(mAllVOList == null){
			return;
		}
		if(mCurrentSort == opt){
			return;
		}
		
		//防止用户知道清理
		m_looper.Clear();
		Debug.Log("sort");
		mCurrentSort = opt;
		switch (opt) {
		case ERuneSortOpt.idxDESC:
			this.mAllVOList.Sort(EFormula.RuneSortIdxDESC);
			break;
		case ERuneSortOpt.starASC:
			this.mAllVOList.Sort(EFormula.RuneSortStarASC);
			break;
		case ERuneSortOpt.starDESC:
			this.mAllVOList.Sort(EFormula.RuneSortStarDESC);
			break;
		case ERuneSortOpt.lvlASC:
			this.mAllVOList.Sort(EFormula.RuneSortlvlASC);
			break;
		case ERuneSortOpt.lvlDESC:
			this.mAllVOList.Sort(EFormula.RuneSortlvlDESC);
			break;
		}
		onFilterOpt((int)mCurrentFilter);
	}

	#endregion

	/// <summary>
	/// Asks for confirmation; callBackRune then moves to the crew config window whatever the
	/// answer.
	/// </summary>
	void OnRuneClick(GameObject go){
		Alert.ShowAlert(callBackRune,Lang.Get(Lang.rune_config_alert), false);
	}
	
	/// <summary>
	/// 1 saves before switching; any other value switches without saving.
	/// </summary>
	private void callBackRune(int isOk){
		if (isOk == 1) {
			SaveConfig();
		}
		Common.ui.SwitchWin("UI/Card/CrewConfigWin");
	}

	#region 初始化基础界面
	/// <summary>
	/// 初始化基础界面
	/// </summary>
	private void initSlotPanel(){ 

		// Creates four RuneSlot children under 'slot_list'; updateRuneSlots and selectToGroup
		// index mSlotList assuming these four exist.
		GameObject runeSlotListGo = transform.Find("slot_list").gameObject;
		mSlotList = new List<RuneSlot>();
		for(int i=0;i<4;i++)
		{
			GameObject cardSlotGo = Common.res.AddChildLocal(runeSlotListGo, "UI/Rune/RuneSlot");
			RuneSlot slot = cardSlotGo.GetComponent<RuneSlot>();
			mSlotList.Add(slot);
			slot.isShowCloseBtn = true;
			UIEventListener.Get(slot.m_btn_closed).onClick += onRuneSlotClose;
			UIEventListener.Get(cardSlotGo).onClick += onBigRuneWin;
		}
		//重排
		runeSlotListGo.GetComponent<UIGrid>().repositionNow = true;
	}

	/// <summary>
	/// Empty slots open no pop-up, but the guide event is sent on every slot click.
	/// </summary>
	private void onBigRuneWin(GameObject go){
		if(go.GetComponent<RuneSlot>().vo!=null){
			Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin",go.GetComponent<RuneSlot>().vo, false);
		}
		Common.facade.SendNotification("gevent",EGuideEvent.BigRuneView);
	}

	public void OnSaveBackClick(GameObject go){
		SaveConfig();
		Common.ui.SwitchWin("UI/MyShip/MyShipWin");
	}

	public void OnBackClick(GameObject go){
		Common.ui.SwitchWin("UI/MyShip/MyShipWin");
	}

	/// <summary>
	/// Sends the idx of each selected rune for the group in use, in dictionary enumeration order
	/// rather than necessarily slot order.
	/// </summary>
	private void SaveConfig(){
		List<int> list = new List<int>();
		foreach (RuneVO vo in mSelectedRuneDic.Values) {
			list.Add(vo.idx);
		}
		mRuneModel.DoUpDateRuneConfigAsk(mCardModel.useGroupId, list);
	}

	#endregion
	#region INoticeResponser

	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	/// <summary>
	/// The list must be rebuilt first, because updateRuneSlots looks runes up in mAllRuneVODic,
	/// which updateRuneList refills.
	/// </summary>
	public void NotifyHandler(INotification note)
	{
		switch(note.Type)
		{
		case "mv_rune_list_update":
			updateRuneList();
			updateRuneSlots();
			break;
		case "mv_gay_slot_update":
			break;
		}
	}

	#endregion

	/// <summary>
	/// Empties every slot, unlocks the first runeSlot slots and locks the rest. The first locked
	/// slot shows the level it opens at, read from heroDic for the player's level. E.g. runeSlot 2:
	/// slots 0 and 1 unlocked, slot 2 shows 'Lv' plus runeSlotNextlvl, slot 3 locked. The first
	/// groupRuneList entries are then re-selected through selectToGroup, which fills free unlocked
	/// slots in order.
	/// </summary>
	private void updateRuneSlots(){

		int runeSlots = mPlayerModel.heroVO.runeSlot;

		int size = mCardModel.groupRuneList.Count;

		for(int i=0;i<4;i++)
		{
			RuneSlot slot = mSlotList[i];
			slot.vo = null;
			if(i<runeSlots){
				slot.SetLock(false);
			}else
			{
				if(i==runeSlots){
					slot.m_txt_suo.text = "Lv"+mStaticDataModel.heroDic[mPlayerModel.playerVO.level].runeSlotNextlvl;
					slot.IsShowSuoTxt = true;
				}
				slot.SetLock(true);
			}
			if(i<size)
			{
				// The dictionary indexer throws KeyNotFoundException if a group rune's idx is not
				// in the current list.
				RuneVO vo = mAllRuneVODic[mCardModel.groupRuneList[i].idx];
				selectToGroup(vo);
			}
		}
	}


	/// <summary>
	/// mAllVOList refers to the model's own list, so later in-place sorting reorders
	/// RuneModel.runeList too. Dictionary.Add throws if two runes share an idx.
	/// </summary>
	private void updateRuneList()
	{
		m_looper.elementPrefabName = "UI/Rune/SmallRune";
		mAllVOList = mRuneModel.runeList;
		mAllRuneVODic.Clear();
		m_looper.Clear();
		for(int i=0;i<mAllVOList.Count;i++)
		{
			RuneVO vo = mAllVOList[i];
			m_looper.AddElementVO(vo);
			mAllRuneVODic.Add(vo.idx,vo);
		}

		m_looper.StartLoop();
		for(int i=0; i< m_looper.elementsList.Count;i++){
			GameObject obj = m_looper.elementsList[i];
			UIEventListener.Get (obj).onClick = onSmallRuneClick;
		}
	}

	/// <summary>
	/// Re-reads isSelected on every looper element so check marks follow each selectToGroup change.
	/// </summary>
	private void refreshElementSelect(){
		for(int i=0; i< m_looper.elementsList.Count;i++){
			m_looper.elementsList[i].GetComponent<SmallRune>().UpdateSelect();
		}
	}

	/**
	 * 设置符文至卡组
	 */
	private void selectToGroup(RuneVO vo){
		// Toggles vo. An unselected rune goes into the first empty unlocked slot if fewer than
		// runeSlots are selected. A selected rune is taken out of its slot. Both paths set
		// isSelected on the RuneVO held in mAllRuneVODic and refresh the check marks.
		int runeSlots = mPlayerModel.heroVO.runeSlot;
		if (!mSelectedRuneDic.ContainsKey (vo.idx)) {
			// All unlocked slots are taken, so a further rune is ignored.
			if(mSelectedRuneDic.Count >= runeSlots){
				return;
			}
			for (int i = 0; i < runeSlots; i++) {
				RuneSlot runeSlot = mSlotList [i];
				//放到空闲的位置
				if (runeSlot.vo == null) {
					runeSlot.vo = vo;
					break;
				}
			}
			this.mAllRuneVODic [vo.idx].isSelected = true;
			this.mSelectedRuneDic.Add (vo.idx, vo);
			refreshElementSelect();
			
		} else {
			for (int i = 0; i < runeSlots; i++) {
				RuneSlot runeSlot = mSlotList [i];
				
				if (runeSlot.vo!=null&&runeSlot.vo.idx == vo.idx) {
					runeSlot.vo = null;
					break;
				}
			}
			this.mAllRuneVODic [vo.idx].isSelected = false;
			this.mSelectedRuneDic.Remove (vo.idx);
			refreshElementSelect();
		}
	}
	
	private void onRuneSlotCheckClick(GameObject go){
		
		Common.ui.SwitchWin("UI/Gay/GayInfoWin",go.transform.parent.GetComponent<GaySlot>().vo, false);
	}
	private void onGayHeadCheckClick(GameObject go){
		Common.ui.SwitchWin("UI/Gay/GayInfoWin",go.transform.parent.GetComponent<GayHead>().vo, false);
	}

	/// <summary>
	/// The close button sits under its slot, so the parent holds the RuneSlot; selectToGroup then
	/// toggles that slot's rune off.
	/// </summary>
	private void onRuneSlotClose(GameObject go){
		RuneSlot slot = go.transform.parent.GetComponent<RuneSlot>();
		selectToGroup(slot.vo);
	}
	
	/// <summary>
	/// Toggles the clicked rune in or out of the slots and notifies the guide system.
	/// </summary>
	private void onSmallRuneClick(GameObject go){
		SmallRune small = go.GetComponent<SmallRune> ();
		selectToGroup (small.vo as RuneVO);
		Common.facade.SendNotification("gevent",EGuideEvent.FirstRuneChoose);
	}
	/// <summary>
	/// 重置所有卡槽
	/// </summary>
	private void restAllCardSlots()
	{
		// Empties and locks every slot; updateRuneSlots unlocks them again on the next list
		// update.
		foreach(RuneSlot cs in mSlotList)
		{
			cs.vo = null;
			cs.SetLock(true);
		}
	}
	

	#region 界面控制
	/// <summary>
	/// Drops all per-show state; with mAllVOList null, late sort or filter callbacks do nothing
	/// until the list arrives again.
	/// </summary>
	public override void OnHide()
	{
		mAllRuneVODic.Clear();
		restAllCardSlots();
		mSelectedRuneDic.Clear();
		m_looper.Clear();
		mAllVOList = null;
	}
	
	/// <summary>
	/// Resets sort and filter to their defaults; the rune list arrives later through the update
	/// notification.
	/// </summary>
	public override void OnShow(object data)
	{
		mRuneModel.DoGetAllRuneAsk();
		mCurrentSort = ERuneSortOpt.idxDESC;
		mCurrentFilter = ERuneFilterOpt.show_all;
		Common.facade.SendNotification("gevent",EGuideEvent.RuneConfigEnter);
	}

	#endregion  
}
