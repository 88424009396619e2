/*
 * Drives a card picking window. OnShow copies the cards from the passed CommonSelectVO, shows or
 * hides the filter buttons, restores preselected cards and marks blocked ones. SaveAndBack then
 * hands the chosen cards to the caller's callback and closes the window. The sort, star, force and
 * select-all buttons open a shared option window, which returns the chosen index through a handler
 * here, and results are rebuilt into the looper by refreshLooper. Selection lives on the CardVO
 * objects (isSelected, isDisable) plus mSelectedVO or mSelectedDic, so it survives filtering and
 * resorting; OnHide resets it all.
 */
using System;
using System.Collections.Generic;
using Poke2D;
using UnityEngine;
public class CommonSelectCardWin : GWindow
{
	/// <summary>
	/// Last select-all option key, or -1 when none was picked; passed as the option window's
	/// preselected position and reset to -1 in OnHide.
	/// </summary>
	private int mCurrentSelect = -1;
	/// <summary>
	/// Multiple mode selection keyed by card idx, so a card appears at most once; select-all stops
	/// adding at 50 entries.
	/// </summary>
	private Dictionary<int, CardVO> mSelectedDic;
	/// <summary>
	/// Single mode selection; null means nothing is picked yet.
	/// </summary>
	private CardVO mSelectedVO;
	/// <summary>
	/// When true, listings keep only cards whose idx is in mWinVo.listInGroupIdxs; toggled only in
	/// single mode by onInGroupClick.
	/// </summary>
	private bool isShowInGroup = false;
	/// <summary>
	/// Holds the same CardVO references as mWinVo.listAllVO, so flags set here change the caller's
	/// objects; sorting reorders it in place, filtering never shrinks it.
	/// </summary>
	private List<CardVO> mAllCardVOList = new List<CardVO>();
	private CommonSelectVO mWinVo;
	public UILabel m_txt_title;
	public UILabel m_txt_total_num;
	public UIImageButton m_btn_in_group;
	public UIImageButton m_btn_star_filter;
	public UIImageButton m_btn_force_filter;
	public UIImageButton m_btn_back;
	public UIImageButton m_btn_sort;
	public UIGrid m_card_grid;
	public UIDraggableLooper m_looper;
	public UIImageButton m_btn_select_all;
	public UILabel m_txt_btn_in_group;
	/// <summary>
	/// Current filter and sort choices, kept as enum values whose int form goes to and comes back
	/// from the option window.
	/// </summary>
	private CommonSelectVO.EStarFilterOpt mCurrentSatrFilter;
	private CommonSelectVO.EForceFilterOpt mCurrentForceFilter;
	private CommonSelectVO.ESortOpt mCurrentSort;
	/// <summary>
	/// Creates the selection dictionary and binds each button once; the handlers read mWinVo, which
	/// is only set in OnShow.
	/// </summary>
	private void Awake()
	{
		this.mSelectedDic = new Dictionary<int, CardVO>();
		UIEventListener.Get(this.m_btn_sort.gameObject).onClick = new UIEventListener.VoidDelegate(this.onSortClick);
		UIEventListener.Get(this.m_btn_select_all.gameObject).onClick = new UIEventListener.VoidDelegate(this.onSelectAllClick);
		UIEventListener.Get(this.m_btn_star_filter.gameObject).onClick = new UIEventListener.VoidDelegate(this.onStarFilterClick);
		UIEventListener.Get(this.m_btn_force_filter.gameObject).onClick = new UIEventListener.VoidDelegate(this.onCardForceClick);
		UIEventListener.Get(this.m_btn_in_group.gameObject).onClick = new UIEventListener.VoidDelegate(this.onInGroupClick);
		UIEventListener.Get(this.m_btn_back.gameObject).onClick = new UIEventListener.VoidDelegate(this.SaveAndBack);
	}
	public void SaveAndBack(GameObject go)
	{
		MonoBehaviour.print("111111111111111111111111");
		// The callback gets zero or one card in single mode, and in multiple mode the dictionary
		// values in enumeration order, which need not match click order. mWinVo is cleared
		// afterwards, so a later OnShow must supply a new request.
		if (this.mWinVo.callBack != null)
		{
			List<object> list = new List<object>();
			if (this.mWinVo.mode == CommonSelectVO.ECommonSelectMode.single && this.mSelectedVO != null)
			{
				list.Add(this.mSelectedVO);
			}
			if (this.mWinVo.mode == CommonSelectVO.ECommonSelectMode.multiple)
			{
				using (Dictionary<int, CardVO>.ValueCollection.Enumerator enumerator = this.mSelectedDic.Values.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						CardVO current = enumerator.Current;
						list.Add(current);
					}
				}
			}
			this.mWinVo.callBack(list);
			this.mWinVo = null;
		}
		// The window closes whether or not a callback was given.
		Common.ui.WinBack(base.gameObject);
	}
	private void onInGroupClick(GameObject go)
	{
		// Filter and sort fields are reset before the mode check, so this happens even in multiple
		// mode, where the toggle itself does nothing.
		this.mCurrentSatrFilter = CommonSelectVO.EStarFilterOpt.show_all;
		this.mCurrentForceFilter = CommonSelectVO.EForceFilterOpt.show_all;
		this.mCurrentSort = CommonSelectVO.ESortOpt.idxDESC;
		if (this.mWinVo.mode != CommonSelectVO.ECommonSelectMode.single)
		{
			return;
		}
		this.isShowInGroup = !this.isShowInGroup;
		if (this.isShowInGroup)
		{
			this.m_btn_in_group.GetComponentInChildren<UILabel>().text = Lang.Get(Lang.cancle_show_in_group);
			// Keeps mAllCardVOList order; a null listInGroupIdxs yields an empty list.
			List<CardVO> list = new List<CardVO>();
			for (int i = 0; i < this.mAllCardVOList.Count; i++)
			{
				CardVO cardVO = this.mAllCardVOList[i];
				if (this.mWinVo.listInGroupIdxs != null && this.mWinVo.listInGroupIdxs.Contains(cardVO.idx))
				{
					list.Add(cardVO);
				}
			}
			this.refreshLooper(list);
		}
		else
		{
			this.m_btn_in_group.GetComponentInChildren<UILabel>().text = Lang.Get(Lang.show_in_group);
			this.refreshLooper(this.mAllCardVOList);
		}
	}
	/// <summary>
	/// Rebuilds the looper from list, writes the count label with a prefix while isShowInGroup,
	/// rebinds onItemClick on the elements present after StartLoop, then redraws selection marks
	/// from the CardVO flags. For a filtered list of 12 cards the label shows 12, not the full
	/// count.
	/// </summary>
	private void refreshLooper(List<CardVO> list)
	{
		this.m_looper.Clear();
		string text = string.Empty;
		if (this.isShowInGroup)
		{
			text = "(包括竞技天梯)";
		}
		this.m_txt_total_num.text = text + "共有" + list.Count + "张卡牌";
		for (int i = 0; i < list.Count; i++)
		{
			this.m_looper.AddElementVO(list[i]);
		}
		this.m_looper.StartLoop();
		for (int i = 0; i < this.m_looper.elementsList.Count; i++)
		{
			GameObject gameObject = this.m_looper.elementsList[i];
			UIEventListener.Get(gameObject).onClick = new UIEventListener.VoidDelegate(this.onItemClick);
		}
		this.updateElementsSelect();
	}
	private void onCardForceClick(GameObject go)
	{
		// The option window opens at the current force choice and calls onForceOptSelected with
		// the picked key.
		OptSelectVO data = new OptSelectVO(new OptSelectVO.OptSelectHandler(this.onForceOptSelected), OptSelectVO.cardForceDic)
		{
			isPos = (int)this.mCurrentForceFilter
		};
		Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", data, false);
	}
	private void onSortClick(GameObject go)
	{
		OptSelectVO data = new OptSelectVO(new OptSelectVO.OptSelectHandler(this.onSortSelected), OptSelectVO.cardSortDic)
		{
			isPos = (int)this.mCurrentSort
		};
		Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", data, false);
	}
	private void onSortSelected(int opt)
	{
		// Picking the current sort again returns early and leaves the looper untouched.
		CommonSelectVO.ESortOpt eSortOpt = (CommonSelectVO.ESortOpt)opt;
		if (this.mCurrentSort == eSortOpt)
		{
			return;
		}
		this.m_looper.Clear();
		this.mCurrentSort = eSortOpt;
		switch (eSortOpt)
		{
		case CommonSelectVO.ESortOpt.idxDESC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortIdxDESC));
			break;
		case CommonSelectVO.ESortOpt.starASC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortStarASC));
			break;
		case CommonSelectVO.ESortOpt.starDESC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortStarDESC));
			break;
		case CommonSelectVO.ESortOpt.costASC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortCostASC));
			break;
		case CommonSelectVO.ESortOpt.costDESC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortCostDESC));
			break;
		case CommonSelectVO.ESortOpt.cdASC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortCDASC));
			break;
		case CommonSelectVO.ESortOpt.cdDESC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortCDDESC));
			break;
		case CommonSelectVO.ESortOpt.lvlASC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortlvlASC));
			break;
		case CommonSelectVO.ESortOpt.lvlDESC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortlvlDESC));
			break;
		case CommonSelectVO.ESortOpt.evoASC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortevoASC));
			break;
		case CommonSelectVO.ESortOpt.evoDESC:
			this.mAllCardVOList.Sort(new Comparison<CardVO>(EFormula.CardSortevoDESC));
			break;
		}
		// The resorted full list is refiltered with the current star and force keys, so the view
		// keeps its filters and the in-group restriction.
		int forcekey = (int)this.mCurrentForceFilter;
		int starkey = (int)this.mCurrentSatrFilter;
		this.filterOpt(forcekey, starkey);
	}
	private void onSelectAllClick(GameObject go)
	{
		OptSelectVO data = new OptSelectVO(new OptSelectVO.OptSelectHandler(this.onSelectAllOpt), OptSelectVO.selectStarAllDic)
		{
			isPos = this.mCurrentSelect
		};
		Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", data, false);
	}
	private void onStarFilterClick(GameObject go)
	{
		OptSelectVO data = new OptSelectVO(new OptSelectVO.OptSelectHandler(this.onStarOptSelected), OptSelectVO.starFilterDic)
		{
			isPos = (int)this.mCurrentSatrFilter
		};
		Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", data, false);
	}
	private void onStarOptSelected(int starkey)
	{
		// Each filter handler passes the other filter's current key, so both filters stay
		// combined.
		int forcekey = (int)this.mCurrentForceFilter;
		this.filterOpt(forcekey, starkey);
	}
	private void onForceOptSelected(int forcekey)
	{
		int starkey = (int)this.mCurrentSatrFilter;
		this.filterOpt(forcekey, starkey);
	}
	/// <summary>
	/// Stores both keys and maps them to a force number and a star quality, where show_all or any
	/// unlisted key gives 0 and turns that filter off. A card is kept when the star is 0 or its
	/// quality matches, the force is 0 or its forces match, and, while isShowInGroup, its idx is in
	/// listInGroupIdxs. For example, show_3 with force show_all keeps every quality 3 card whatever
	/// its forces.
	/// </summary>
	private void filterOpt(int forcekey, int starkey)
	{
		int num = 0;
		this.mCurrentForceFilter = (CommonSelectVO.EForceFilterOpt)forcekey;
		switch ((CommonSelectVO.EForceFilterOpt)forcekey)
		{
		case CommonSelectVO.EForceFilterOpt.show_all:
			num = 0;
			break;
		case CommonSelectVO.EForceFilterOpt.show_force_1:
			num = 1;
			break;
		case CommonSelectVO.EForceFilterOpt.show_force_2:
			num = 2;
			break;
		case CommonSelectVO.EForceFilterOpt.show_force_3:
			num = 3;
			break;
		case CommonSelectVO.EForceFilterOpt.show_force_4:
			num = 4;
			break;
		case CommonSelectVO.EForceFilterOpt.show_force_5:
			num = 5;
			break;
		}
		int num2 = 0;
		this.mCurrentSatrFilter = (CommonSelectVO.EStarFilterOpt)starkey;
		switch ((CommonSelectVO.EStarFilterOpt)starkey)
		{
		case CommonSelectVO.EStarFilterOpt.show_all:
			num2 = 0;
			break;
		case CommonSelectVO.EStarFilterOpt.show_1:
			num2 = 1;
			break;
		case CommonSelectVO.EStarFilterOpt.show_2:
			num2 = 2;
			break;
		case CommonSelectVO.EStarFilterOpt.show_3:
			num2 = 3;
			break;
		case CommonSelectVO.EStarFilterOpt.show_4:
			num2 = 4;
			break;
		case CommonSelectVO.EStarFilterOpt.show_5:
			num2 = 5;
			break;
		}
		List<CardVO> list = new List<CardVO>();
		for (int i = 0; i < this.mAllCardVOList.Count; i++)
		{
			CardVO cardVO = this.mAllCardVOList[i];
			// The four branches repeat one test: star off or matching, then force off or matching,
			// then the in-group check.
			if (num2 <= 0)
			{
				if (num > 0 && num == cardVO.localVO.forces)
				{
					if (this.isShowInGroup)
					{
						if (this.mWinVo.listInGroupIdxs != null && this.mWinVo.listInGroupIdxs.Contains(cardVO.idx))
						{
							list.Add(this.mAllCardVOList[i]);
						}
					}
					else
					{
						list.Add(this.mAllCardVOList[i]);
					}
				}
				else if (num == 0)
				{
					if (this.isShowInGroup)
					{
						if (this.mWinVo.listInGroupIdxs != null && this.mWinVo.listInGroupIdxs.Contains(cardVO.idx))
						{
							list.Add(this.mAllCardVOList[i]);
						}
					}
					else
					{
						list.Add(this.mAllCardVOList[i]);
					}
				}
			}
			else if (num2 == cardVO.localVO.quality)
			{
				if (num > 0 && num == cardVO.localVO.forces)
				{
					if (this.isShowInGroup)
					{
						if (this.mWinVo.listInGroupIdxs != null && this.mWinVo.listInGroupIdxs.Contains(cardVO.idx))
						{
							list.Add(this.mAllCardVOList[i]);
						}
					}
					else
					{
						list.Add(this.mAllCardVOList[i]);
					}
				}
				else if (num == 0)
				{
					if (this.isShowInGroup)
					{
						if (this.mWinVo.listInGroupIdxs != null && this.mWinVo.listInGroupIdxs.Contains(cardVO.idx))
						{
							list.Add(this.mAllCardVOList[i]);
						}
					}
					else
					{
						list.Add(this.mAllCardVOList[i]);
					}
				}
			}
		}
		this.refreshLooper(list);
	}
	/// <summary>
	/// Acts only in multiple mode. Earlier selections are cleared, then cards in mAllCardVOList
	/// order whose quality equals the chosen star are toggled on. Since the dictionary was just
	/// cleared, each toggle adds. A key outside star_1 to star_5 leaves num at 0 and picks quality
	/// 0 cards. The scan covers the full list, not just the filtered view.
	/// </summary>
	private void onSelectAllOpt(int key)
	{
		if (this.mWinVo.mode != CommonSelectVO.ECommonSelectMode.multiple)
		{
			return;
		}
		int num = 0;
		this.clearSelectedCards();
		this.mCurrentSelect = key;
		switch ((CommonSelectVO.EAllSelectOpt)key)
		{
		case CommonSelectVO.EAllSelectOpt.star_1:
			num = 1;
			break;
		case CommonSelectVO.EAllSelectOpt.star_2:
			num = 2;
			break;
		case CommonSelectVO.EAllSelectOpt.star_3:
			num = 3;
			break;
		case CommonSelectVO.EAllSelectOpt.star_4:
			num = 4;
			break;
		case CommonSelectVO.EAllSelectOpt.star_5:
			num = 5;
			break;
		}
		for (int i = 0; i < this.mAllCardVOList.Count; i++)
		{
			bool flag = false;
			if (this.mAllCardVOList[i].localVO.quality == num)
			{
				flag = true;
			}
			if (flag)
			{
				this.onItemSelectSwitch(this.mAllCardVOList[i]);
				// Checked after each add, so with 70 matching cards exactly 50 end up selected;
				// disabled cards are skipped by onItemSelectSwitch and not counted.
				if (this.mSelectedDic.Count >= 50)
				{
					break;
				}
			}
		}
		this.updateElementsSelect();
	}
	/// <summary>
	/// Clears isSelected on every card but leaves mSelectedVO as it is; only the multiple mode path
	/// calls this.
	/// </summary>
	private void clearSelectedCards()
	{
		for (int i = 0; i < this.mAllCardVOList.Count; i++)
		{
			this.mAllCardVOList[i].isSelected = false;
		}
		this.mSelectedDic.Clear();
	}
	/// <summary>
	/// The title reports 0 or 1 in single mode, or the dictionary count against the 50 cap in
	/// multiple mode.
	/// </summary>
	private void updateTxtTips()
	{
		if (this.mWinVo.mode == CommonSelectVO.ECommonSelectMode.single)
		{
			int num = 0;
			if (this.mSelectedVO != null)
			{
				num = 1;
			}
			this.m_txt_title.text = "只能选择1张卡牌，已选择" + num + "张";
		}
		else
		{
			this.m_txt_title.text = "已选择" + this.mSelectedDic.Count + "张，最多可以选择50张";
		}
	}
	/// <summary>
	/// Resets all selection state, then re-marks cards whose idx is in mWinVo.selectedIdxs through
	/// onItemSelectSwitch. Single mode therefore ends with the last listed match selected, and
	/// multiple mode with all of them. isDisable is cleared here, which is why OnShow calls
	/// onInGroupCardsUpdate afterwards.
	/// </summary>
	private void updateList()
	{
		this.mSelectedVO = null;
		this.mSelectedDic.Clear();
		this.m_looper.Clear();
		// Looper size and prefab are set before elements are added and the loop is started.
		this.m_looper.loopElementNum = 7;
		this.m_looper.elementPrefabName = "UI/Card/SmallCard";
		this.m_txt_total_num.text = "共有" + this.mAllCardVOList.Count + "张卡牌";
		for (int i = 0; i < this.mAllCardVOList.Count; i++)
		{
			CardVO cardVO = this.mAllCardVOList[i];
			cardVO.isSelected = false;
			cardVO.isDisable = false;
			this.m_looper.AddElementVO(this.mAllCardVOList[i]);
			if (this.mWinVo.selectedIdxs != null && this.mWinVo.selectedIdxs.Contains(cardVO.idx))
			{
				this.onItemSelectSwitch(this.mAllCardVOList[i]);
			}
		}
		// selectedIdxs is consumed once, so a later showing with the same request object does not
		// reselect.
		this.mWinVo.selectedIdxs = null;
		this.m_looper.StartLoop();
		for (int i = 0; i < this.m_looper.elementsList.Count; i++)
		{
			GameObject gameObject = this.m_looper.elementsList[i];
			UIEventListener.Get(gameObject).onClick = new UIEventListener.VoidDelegate(this.onItemClick);
		}
		this.m_card_grid.repositionNow = true;
	}
	/// <summary>
	/// Only multiple mode marks cards listed in listCannotChooseIdxs as disabled; in single mode no
	/// card is disabled here.
	/// </summary>
	private void onInGroupCardsUpdate()
	{
		CommonSelectVO.ECommonSelectMode mode = this.mWinVo.mode;
		if (mode != CommonSelectVO.ECommonSelectMode.single)
		{
			if (mode == CommonSelectVO.ECommonSelectMode.multiple)
			{
				for (int i = 0; i < this.mAllCardVOList.Count; i++)
				{
					CardVO cardVO = this.mAllCardVOList[i];
					if (this.mWinVo.listCannotChooseIdxs != null && this.mWinVo.listCannotChooseIdxs.Contains(cardVO.idx))
					{
						cardVO.isDisable = true;
					}
				}
				this.updateElementsSelect();
			}
		}
	}
	private void onItemClick(GameObject go)
	{
		// Reads the CardVO held by the clicked SmallCard; these handlers are bound in updateList
		// and refreshLooper.
		SmallCard component = go.GetComponent<SmallCard>();
		CardVO cardVO = component.vo as CardVO;
		this.onItemSelectSwitch(cardVO);
	}
	/// <summary>
	/// Disabled cards are ignored. Single mode clears the previous card's flag and marks the new
	/// one, so clicking the selected card keeps it selected. Multiple mode toggles membership in
	/// mSelectedDic by idx. Both paths end by redrawing marks and the title.
	/// </summary>
	private void onItemSelectSwitch(CardVO vo)
	{
		if (vo.isDisable)
		{
			return;
		}
		if (this.mWinVo.mode == CommonSelectVO.ECommonSelectMode.single)
		{
			if (this.mSelectedVO == null)
			{
				this.mSelectedVO = vo;
			}
			else
			{
				this.mSelectedVO.isSelected = false;
			}
			this.mSelectedVO = vo;
			this.mSelectedVO.isSelected = true;
		}
		else if (this.mWinVo.mode == CommonSelectVO.ECommonSelectMode.multiple)
		{
			CardVO cardVO = vo;
			if (this.mSelectedDic.ContainsKey(cardVO.idx))
			{
				this.mSelectedDic.Remove(cardVO.idx);
				cardVO.isSelected = false;
			}
			else
			{
				this.mSelectedDic.Add(cardVO.idx, vo);
				cardVO.isSelected = true;
			}
		}
		this.updateElementsSelect();
		this.updateTxtTips();
	}
	/// <summary>
	/// Each SmallCard redraws from its CardVO flags; only elements currently in the looper are
	/// touched.
	/// </summary>
	private void updateElementsSelect()
	{
		for (int i = 0; i < this.m_looper.elementsList.Count; i++)
		{
			this.m_looper.elementsList[i].GetComponent<SmallCard>().UpdateSelect();
			this.m_looper.elementsList[i].GetComponent<SmallCard>().UpdateDisable();
		}
	}
	public override void OnShow(object data)
	{
		// The as-casts give null for an argument that is not a CommonSelectVO, and store null for
		// list entries that are not CardVO.
		this.mWinVo = (data as CommonSelectVO);
		this.mAllCardVOList.Clear();
		for (int i = 0; i < this.mWinVo.listAllVO.Count; i++)
		{
			this.mAllCardVOList.Add(this.mWinVo.listAllVO[i] as CardVO);
		}
		this.m_btn_force_filter.gameObject.SetActive(this.mWinVo.isShowForceChoose);
		this.m_btn_in_group.gameObject.SetActive(this.mWinVo.isShowInGroup);
		this.m_btn_star_filter.gameObject.SetActive(this.mWinVo.isShowStarChoose);
		this.m_btn_sort.gameObject.SetActive(this.mWinVo.isShowSort);
		this.m_btn_select_all.gameObject.SetActive(this.mWinVo.isShowSelectAll);
		// Dragging the card panel is turned off while a guide is running.
		if (Common.guide.isInGuide)
		{
			this.m_card_grid.transform.parent.GetComponent<UIDraggablePanel>().enabled = false;
		}
		else
		{
			this.m_card_grid.transform.parent.GetComponent<UIDraggablePanel>().enabled = true;
		}
		// Order matters: mWinVo must be set before updateTxtTips, and onInGroupCardsUpdate must
		// follow updateList because updateList resets isDisable.
		this.updateTxtTips();
		this.updateList();
		this.onInGroupCardsUpdate();
	}
	/// <summary>
	/// Restores the toggle label, filters, sort and selections to defaults and destroys the grid's
	/// children, so the next OnShow rebuilds from nothing.
	/// </summary>
	public override void OnHide()
	{
		this.m_txt_btn_in_group.text = Lang.Get(Lang.show_in_group);
		this.isShowInGroup = false;
		MyTools.DestroyChildren(this.m_card_grid.gameObject);
		this.mSelectedDic.Clear();
		this.mCurrentSatrFilter = CommonSelectVO.EStarFilterOpt.show_all;
		this.mCurrentForceFilter = CommonSelectVO.EForceFilterOpt.show_all;
		this.mCurrentSelect = -1;
		this.mCurrentSort = CommonSelectVO.ESortOpt.idxDESC;
		this.mAllCardVOList.Clear();
		this.mSelectedVO = null;
	}
}
