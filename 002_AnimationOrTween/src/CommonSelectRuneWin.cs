/*
 * Shows a scrolling list of rune entries taken from a CommonSelectVO and lets the player pick one
 * rune (single mode) or several (multiple mode), then returns the picks through the VO's callback.
 * OnShow copies the VO's entries into mAllRuneVOList. updateList fills the looper and applies any
 * preselection, and onInGroupCardsUpdate then marks the runes that can't be chosen as disabled.
 * The sort, star and force buttons open a shared option window; its callbacks sort mAllRuneVOList
 * in place and rebuild the visible subset through filterOpt and refreshLooper. Selection is kept
 * in the isSelected and isDisable flags on each RuneVO, so it survives refiltering; SaveAndBack
 * collects it and OnHide resets all state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CommonSelectRuneWin : GWindow
{
	// ui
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
    // end
    private Dictionary<int, RuneVO> mSelectedDic;
    /// <summary>
    /// The single-mode pick; null until a rune is chosen, and set back to null by updateList and
    /// OnHide.
    /// </summary>
    private RuneVO mSelectedVO;
    /// <summary>
    /// True while the in-group view is on; filterOpt then keeps only runes whose idx is in
    /// listInGroupIdxs, and refreshLooper adds a prefix to the count label.
    /// </summary>
    private bool isShowInGroup=false;

	/// <summary>
	/// Working copy of the VO's entries; sorting reorders this list in place, and every filter pass
	/// reads from it.
	/// </summary>
	private List<RuneVO> mAllRuneVOList = new List<RuneVO>();
    /// <summary>
    /// The star and force filters are stored together, so changing one reapplies the other
    /// unchanged through filterOpt.
    /// </summary>
    private CommonSelectVO.EStarFilterOpt mCurrentSatrFilter;
    private CommonSelectVO.EForceFilterOpt mCurrentForceFilter;
    /// <summary>
    /// Last select-all option chosen, passed to the option window as its position; -1 means none
    /// has been chosen since the window was last hidden.
    /// </summary>
    private int mCurrentSelect = -1;
    private CommonSelectVO.ESortOpt mCurrentSort;
    private CommonSelectVO mWinVo;

    void Awake()
    {
        // Created once here; afterwards it is only cleared, by updateList, clearSelectedRunes and
        // OnHide.
        mSelectedDic = new Dictionary<int, RuneVO>();

		UIEventListener.Get(m_btn_sort.gameObject).onClick = onSortClick;
        UIEventListener.Get(m_btn_select_all.gameObject).onClick = onSelectAllClick;
        UIEventListener.Get(m_btn_star_filter.gameObject).onClick = onStarFilterClick;
        UIEventListener.Get(m_btn_force_filter.gameObject).onClick = onCardForceClick;
		UIEventListener.Get(m_btn_in_group.gameObject).onClick = onInGroupClick;
        UIEventListener.Get(m_btn_back.gameObject).onClick = SaveAndBack;
    }

    /// <summary>
    /// Opens the shared option window with force choices and the current force filter marked
    /// through isPos; the choice comes back in onForceOptSelected.
    /// </summary>
    private void onCardForceClick(GameObject go)
    {
        OptSelectVO vo = new OptSelectVO(onForceOptSelected, OptSelectVO.runeForceDic);
        vo.isPos = (int)mCurrentForceFilter;
        Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", vo, false);
    }

    private void onForceOptSelected(int forcekey)
    {
        // Keeps the current star filter and reapplies both filters with the new force key.
        int starkey = (int)mCurrentSatrFilter;
        filterOpt(forcekey, starkey);
    }

    private void onStarFilterClick(GameObject go)
    {
        // Same pattern as the force button, for star filters; the choice comes back in
        // onStarOptSelected.
        OptSelectVO vo = new OptSelectVO(onStarOptSelected, OptSelectVO.starFilterDic);
        vo.isPos = (int)mCurrentSatrFilter;
        Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", vo, false);
    }

    private void onStarOptSelected(int starkey)
    {
        int forcekey = (int)mCurrentForceFilter;
        filterOpt(forcekey,starkey);
    }

    private void onSelectAllClick(GameObject go)
    {
        // The chosen select-all key comes back in onSelectAllOpt.
        OptSelectVO vo = new OptSelectVO(onSelectAllOpt, OptSelectVO.selectStarAllDic);
        vo.isPos = mCurrentSelect;
        Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", vo, false);
    }

    /// <summary>
    /// Replaces the multiple-mode selection with every rune of one quality, in list order, stopping
    /// once 50 are picked. For example, key star_3 gives starkey 3, and each rune of quality 3 is
    /// toggled on until the cap is reached.
    /// </summary>
    void onSelectAllOpt(int key)
    {
        // In single mode the choice is ignored and nothing is cleared.
        if (mWinVo.mode != CommonSelectVO.ECommonSelectMode.multiple)
        {
            return;
        }

        int starkey = 0;
        // Clearing first matters because onItemSelectSwitch toggles: a rune already in
        // mSelectedDic would otherwise be removed instead of added.
        clearSelectedRunes();
        mCurrentSelect = key;
        // A key outside star_1 to star_5 leaves starkey at 0, so only runes whose quality is 0
        // match.
        switch ((CommonSelectVO.EAllSelectOpt)key)
        {
            case CommonSelectVO.EAllSelectOpt.star_1: starkey = 1;
                break;
            case CommonSelectVO.EAllSelectOpt.star_2: starkey = 2;
                break;
            case CommonSelectVO.EAllSelectOpt.star_3: starkey = 3;
                break;
            case CommonSelectVO.EAllSelectOpt.star_4: starkey = 4;
                break;
            case CommonSelectVO.EAllSelectOpt.star_5: starkey = 5;
                break;
        }

        for (int i = 0; i < mAllRuneVOList.Count; i++)
        {
            bool flag = false;

                if (mAllRuneVOList[i].localVO.quality == starkey)
                {
                    flag = true;
                }


            if (flag)
            {
                // Disabled runes are skipped inside onItemSelectSwitch, so fewer runes can end up
                // picked than match the quality.
                onItemSelectSwitch(mAllRuneVOList[i]);
                // A cap of 50, the same maximum stated in the multiple-mode title.
                if (mSelectedDic.Count >= 50) break;
            }
        }
        updateElementsSelect();
    }

    /// <summary>
    /// Drops every multiple-mode pick; mSelectedVO is left as it is.
    /// </summary>
    void clearSelectedRunes()
    {
        // 取消已选中
        for (int i = 0; i < mAllRuneVOList.Count; i++)
        {
            mAllRuneVOList[i].isSelected = false;
        }

        mSelectedDic.Clear();
    }

    void onSortClick(GameObject go)
    {
        // Opens the option window with sort choices and the current sort marked.
        OptSelectVO vo = new OptSelectVO(onSortSelected, OptSelectVO.runeSortDic);
        vo.isPos = (int)mCurrentSort;
        Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", vo, false);
    }

    /// <summary>
    /// Sorts mAllRuneVOList in place with an EFormula comparer, then reapplies the current star and
    /// force filters, which rebuilds the looper.
    /// </summary>
    void onSortSelected(int opt)
    {

        CommonSelectVO.ESortOpt selectOpt = (CommonSelectVO.ESortOpt)opt;

        // Picking the sort that is already active returns before any rebuild.
        if (this.mCurrentSort == selectOpt)
            return;

        m_looper.Clear();

        mCurrentSort = selectOpt;

        // A sort option with no case here leaves the order unchanged, though mCurrentSort still
        // records it and the filters are reapplied.
        switch (selectOpt)
        {
            case CommonSelectVO.ESortOpt.idxDESC:
                {
					mAllRuneVOList.Sort(EFormula.RuneSortIdxDESC);
                }
                break;
            case CommonSelectVO.ESortOpt.starASC:
                {
					mAllRuneVOList.Sort(EFormula.RuneSortStarASC);
                }
                break;
            case CommonSelectVO.ESortOpt.starDESC:
                {
					mAllRuneVOList.Sort(EFormula.RuneSortStarDESC);
                }
                break;
            case CommonSelectVO.ESortOpt.lvlASC:
                {
					mAllRuneVOList.Sort(EFormula.RuneSortlvlASC);
                }
                break;
            case CommonSelectVO.ESortOpt.lvlDESC:
                {
                    mAllRuneVOList.Sort(EFormula.RuneSortlvlDESC);
                }
                break;
        }

        int forcekey =(int)mCurrentForceFilter;
        int starkey = (int)mCurrentSatrFilter;
        filterOpt(forcekey,starkey);
    }

    /// <summary>
    /// Builds the visible subset from mAllRuneVOList in its current order and stores both keys as
    /// the current filters.
    /// </summary>
    private void filterOpt(int forcekey, int starkey)
    {
        int forceValue = 0;
        this.mCurrentForceFilter = (CommonSelectVO.EForceFilterOpt)forcekey;
        // Keys map to force values 1 to 5; show_all, or a key outside the enum, leaves 0, which
        // means no force restriction.
        switch ((CommonSelectVO.EForceFilterOpt)forcekey)
        {
            case CommonSelectVO.EForceFilterOpt.show_all: forceValue = 0;
                break;
            case CommonSelectVO.EForceFilterOpt.show_force_1: forceValue = 1;
                break;
            case CommonSelectVO.EForceFilterOpt.show_force_2: forceValue = 2;
                break;
            case CommonSelectVO.EForceFilterOpt.show_force_3: forceValue = 3;
                break;
            case CommonSelectVO.EForceFilterOpt.show_force_4: forceValue = 4;
                break;
            case CommonSelectVO.EForceFilterOpt.show_force_5: forceValue = 5;
                break;
        }

        int starValue = 0;
        this.mCurrentSatrFilter = (CommonSelectVO.EStarFilterOpt)starkey;
        // Same mapping for quality: 0 means any quality.
        switch ((CommonSelectVO.EStarFilterOpt)starkey)
        {
            case CommonSelectVO.EStarFilterOpt.show_all: starValue = 0;
                break;
            case CommonSelectVO.EStarFilterOpt.show_1: starValue = 1;
                break;
            case CommonSelectVO.EStarFilterOpt.show_2: starValue = 2;
                break;
            case CommonSelectVO.EStarFilterOpt.show_3: starValue = 3;
                break;
            case CommonSelectVO.EStarFilterOpt.show_4: starValue = 4;
                break;
            case CommonSelectVO.EStarFilterOpt.show_5: starValue = 5;
                break;
        }

        List<RuneVO> tempList = new List<RuneVO>();
        // A rune passes when its quality equals starValue (or starValue is 0), its forces equals
        // forceValue (or forceValue is 0), and, while the in-group view is on, its idx is in
        // listInGroupIdxs; a null list then lets nothing through. Example: star show_3 and force
        // show_all with the in-group view off keep every rune of quality 3.
        for (int i = 0; i < mAllRuneVOList.Count; i++)
        {
            RuneVO vo = mAllRuneVOList[i];
            if (starValue <= 0)
            {
                if (forceValue > 0 && forceValue == vo.localVO.forces)
                {
                    if(isShowInGroup)
                    {
                        if(mWinVo.listInGroupIdxs!=null && mWinVo.listInGroupIdxs.Contains(vo.idx))
                        {
                            tempList.Add(mAllRuneVOList[i]);
                        }
                    }
                    else
                    {
                        tempList.Add(mAllRuneVOList[i]);
                    }
                   
                }
                else if (forceValue == 0)
                {
                    if (isShowInGroup)
                    {
                        if (mWinVo.listInGroupIdxs != null && mWinVo.listInGroupIdxs.Contains(vo.idx))
                        {
                            tempList.Add(mAllRuneVOList[i]);
                        }
                    }
                    else
                    {
                        tempList.Add(mAllRuneVOList[i]);
                    }

                }

            }
            else if (starValue == vo.localVO.quality)
            {
                if (forceValue > 0 && forceValue == vo.localVO.forces)
                {
                    if (isShowInGroup)
                    {
                        if (mWinVo.listInGroupIdxs != null && mWinVo.listInGroupIdxs.Contains(vo.idx))
                        {
                            tempList.Add(mAllRuneVOList[i]);
                        }
                    }
                    else
                    {
                        tempList.Add(mAllRuneVOList[i]);
                    }
                }
                else if (forceValue == 0)
                {
                    if (isShowInGroup)
                    {
                        if (mWinVo.listInGroupIdxs != null && mWinVo.listInGroupIdxs.Contains(vo.idx))
                        {
                            tempList.Add(mAllRuneVOList[i]);
                        }
                    }
                    else
                    {
                        tempList.Add(mAllRuneVOList[i]);
                    }
                }
            }
        }

        refreshLooper(tempList);
    }

    public void SaveAndBack(GameObject go)
    {
        // Without a callback the window just goes back, and the picks are discarded.
        if (mWinVo.callBack != null)
        {
            List<object> list = new List<object>();
            // In single mode the list holds zero or one rune; in multiple mode it holds every
            // value in mSelectedDic.
            if (mWinVo.mode == CommonSelectVO.ECommonSelectMode.single && this.mSelectedVO != null)
            {
                list.Add(mSelectedVO);
            }
            if (mWinVo.mode == CommonSelectVO.ECommonSelectMode.multiple)
            {
                foreach (RuneVO vo in mSelectedDic.Values)
                {
                    list.Add(vo);
                }
            }

            mWinVo.callBack(list);
            // The VO is released once its callback has run; OnShow supplies the next one.
            mWinVo = null;
        }

        Common.ui.WinBack(this.gameObject);
    }

	void onInGroupClick(GameObject go)
	{
        // Filters and sort are reset before the mode check, so in multiple mode they go back to
        // defaults while the list stays as it is drawn.
        mCurrentSatrFilter = CommonSelectVO.EStarFilterOpt.show_all;
        mCurrentForceFilter = CommonSelectVO.EForceFilterOpt.show_all;
        mCurrentSort = CommonSelectVO.ESortOpt.idxDESC;

		if (mWinVo.mode != CommonSelectVO.ECommonSelectMode.single)
		{
			return;
		}
        // Turning the view on lists the runes whose idx is in listInGroupIdxs and ignores the star
        // and force filters; turning it off shows the whole list in its current order.
        isShowInGroup = !isShowInGroup;
        
        if (isShowInGroup)
        {
            m_btn_in_group.GetComponentInChildren<UILabel>().text = Lang.Get(Lang.cancle_show_in_group);
            //显示编队中霸气
            List<RuneVO> inGroupCardlist = new List<RuneVO>();
			for (int i = 0; i < mAllRuneVOList.Count; i++)
            {
                RuneVO vo = mAllRuneVOList[i];
                if (mWinVo.listInGroupIdxs!=null && mWinVo.listInGroupIdxs.Contains(vo.idx))
                {
                    inGroupCardlist.Add(vo);
                }
            }

            refreshLooper(inGroupCardlist);
        }
        else
        {
            m_btn_in_group.GetComponentInChildren<UILabel>().text = Lang.Get(Lang.show_in_group);
            refreshLooper(mAllRuneVOList);
        }
	}

    /// <summary>
    /// Redraws the looper from the given list: the count label, one element per entry, then click
    /// handlers on the elements present after StartLoop.
    /// </summary>
    private void refreshLooper(List<RuneVO> list)
    {
        m_looper.Clear();

        string inPairStr = string.Empty;
        if (isShowInGroup)
        {
            inPairStr = "(包括竞技天梯)";
        }
        // The label counts the list passed in, not mAllRuneVOList; the prefix appears only in the
        // in-group view.
        m_txt_total_num.text = inPairStr + "共有" + list.Count + "张霸气";

        for (int i = 0; i < list.Count; i++)
        {
            m_looper.AddElementVO(list[i]);
        }
        m_looper.StartLoop();

        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            GameObject go = m_looper.elementsList[i];
            // Assignment replaces any earlier handler, so reused elements don't collect duplicate
            // click handlers across refreshes.
            UIEventListener.Get(go).onClick = onItemClick;
        }

        // Restores the selected and disabled looks from the flags held on each RuneVO, which
        // persist across refreshes.
        updateElementsSelect();
    }

    /// <summary>
    /// Covers only the looper's elementsList, asking each element's SmallRune to redraw its
    /// selected and disabled state.
    /// </summary>
    void updateElementsSelect()
    {
        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            m_looper.elementsList[i].GetComponent<SmallRune>().UpdateSelect();
            m_looper.elementsList[i].GetComponent<SmallRune>().UpdateDisable();
        }
    }

    void onItemClick(GameObject go)
    {
        SmallRune rune = go.GetComponent<SmallRune>();

        // Maps a clicked element back to its rune through the SmallRune vo field.
        RuneVO runeVo = rune.vo as RuneVO;

        onItemSelectSwitch(runeVo);
    }

    /// <summary>
    /// Shared toggle used by clicks, select-all and preselection; disabled runes are ignored.
    /// </summary>
    void onItemSelectSwitch(RuneVO vo)
    {
        if (vo.isDisable)
        {
            return;
        }

        // Single mode: the previous pick's flag is cleared and the new rune becomes mSelectedVO,
        // so clicking the current pick again keeps it selected.
        if (mWinVo.mode == CommonSelectVO.ECommonSelectMode.single)
        {
            if (mSelectedVO == null)
            {
                mSelectedVO = vo;
                mSelectedVO.isSelected = true;
            }
            else
            {
                mSelectedVO.isSelected = false;
            }

            mSelectedVO = vo;
            mSelectedVO.isSelected = true;
        }
        else if (mWinVo.mode == CommonSelectVO.ECommonSelectMode.multiple)
        {
			RuneVO runeVO = vo;
            // Multiple mode: the rune's idx is added or removed and its flag flipped; the 50 limit
            // is checked only by onSelectAllOpt.
            if (mSelectedDic.ContainsKey(runeVO.idx))
            {
                mSelectedDic.Remove(runeVO.idx);
                runeVO.isSelected = false;
            }
            else
            {
                mSelectedDic.Add(runeVO.idx, vo);
                runeVO.isSelected = true;
            }
        }

        // Every toggle refreshes the element looks and the title count.
        updateElementsSelect();

        updateTxtTips();
    }

    void updateTxtTips()
    {

        // The title reports 0 or 1 in single mode, otherwise the size of mSelectedDic.
        if (mWinVo.mode == CommonSelectVO.ECommonSelectMode.single)
        {
            int num = 0;

            if (mSelectedVO != null)
            {
                num = 1;
            }

            m_txt_title.text = "只能选择1张灵符，已选择" + num + "张";
        }
        else
        {
            m_txt_title.text = "已选择" + mSelectedDic.Count + "张，最多可以选择50张";
        }
    }

    /// <summary>
    /// Resets the selection, sets the looper to 7 elements built from the SmallRune prefab, and
    /// adds every rune with its flags cleared.
    /// </summary>
    void updateList()
    {
        mSelectedVO = null;
        mSelectedDic.Clear();

        m_looper.Clear();
        m_looper.loopElementNum = 7;
        m_looper.elementPrefabName = "UI/Rune/SmallRune";
		m_txt_total_num.text = "共有" + mAllRuneVOList.Count + "张灵符";

		RuneVO vo = null;
		for (int i = 0; i < mAllRuneVOList.Count; i++)
		{
			vo = mAllRuneVOList [i] as RuneVO;
			vo.isSelected = false;
			vo.isDisable = false;
			
			m_looper.AddElementVO(mAllRuneVOList[i]);
			// Runes listed in selectedIdxs are toggled on as they are added; their flags were just
			// reset, so none is skipped as disabled or toggled off.
			if (mWinVo.selectedIdxs!=null&&mWinVo.selectedIdxs.Contains(vo.idx))
			{
				onItemSelectSwitch(mAllRuneVOList[i]);
			}
		}
        // Cleared on the shared VO so the preselection is applied only once per CommonSelectVO.
        mWinVo.selectedIdxs = null;

        m_looper.StartLoop();


        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            GameObject go = m_looper.elementsList[i];
            UIEventListener.Get(go).onClick = onItemClick;
        }

		// Asks the NGUI grid to lay out its children on its next update.
		m_card_grid.repositionNow = true;
    }

    /// <summary>
    /// Marks the runes in listCannotChooseIdxs as disabled, in multiple mode only. It runs after
    /// updateList, so a preselected rune that is also listed stays selected but can't be toggled.
    /// </summary>
    void onInGroupCardsUpdate()
    {
        switch (mWinVo.mode)
        {
            case CommonSelectVO.ECommonSelectMode.single:
                break;
            case CommonSelectVO.ECommonSelectMode.multiple:
                {
					for (int i = 0; i < mAllRuneVOList.Count; i++)
					{
						RuneVO vo = mAllRuneVOList [i] as RuneVO;
                        if (mWinVo.listCannotChooseIdxs!=null &&mWinVo.listCannotChooseIdxs.Contains(vo.idx))
						{
							vo.isDisable = true;
						}
					}

                    updateElementsSelect();
                }
                break;
        }
    }

    public override void OnShow(object data)
    {
        // Data must be a CommonSelectVO whose listAllVO is not null.
        this.mWinVo = data as CommonSelectVO;

		mAllRuneVOList.Clear();
        for(int i=0;i<mWinVo.listAllVO.Count;i++)
        {
			// An entry that is not a RuneVO becomes null through the as cast.
			mAllRuneVOList.Add(mWinVo.listAllVO[i] as RuneVO);
        }
        
        // Each tool button shows only when the VO enables it; isShowSelectAll defaults to false,
        // the others to true.
        m_btn_force_filter.gameObject.SetActive(mWinVo.isShowForceChoose);
		m_btn_in_group.gameObject.SetActive(mWinVo.isShowInGroup);
        m_btn_star_filter.gameObject.SetActive(mWinVo.isShowStarChoose);
        m_btn_sort.gameObject.SetActive(mWinVo.isShowSort);
		m_btn_select_all.gameObject.SetActive(mWinVo.isShowSelectAll);
        
        // During a guide the grid's parent panel stops dragging.
        if(Common.guide.isInGuide)
        {
            m_card_grid.transform.parent.GetComponent<UIDraggablePanel>().enabled=false;
        }
        else
        {
            m_card_grid.transform.parent.GetComponent<UIDraggablePanel>().enabled=true;
        }

        // The title is first set from the cleared state, then updateList refreshes it once per
        // preselected rune; disabling comes last so it doesn't block preselection.
        updateTxtTips();
        updateList();
        onInGroupCardsUpdate();
    }

    public override void OnHide()
    {
        // Puts every field back to its default and destroys the grid's children, so the next
        // OnShow starts from an empty list.
        m_txt_btn_in_group.text = Lang.Get(Lang.show_in_group);
        
        isShowInGroup = false;

        MyTools.DestroyChildren(m_card_grid.gameObject);

        mSelectedDic.Clear();

        mCurrentSatrFilter = CommonSelectVO.EStarFilterOpt.show_all;
        mCurrentForceFilter = CommonSelectVO.EForceFilterOpt.show_all;
        mCurrentSelect = -1;

        mCurrentSort = CommonSelectVO.ESortOpt.idxDESC;
         mAllRuneVOList.Clear();
        mSelectedVO = null;
    }
}
