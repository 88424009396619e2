/*
 * Drives a card or rune picker window that lets the player choose one item ("dog" mode) or many
 * ("food" mode) and returns the choice through a callback. OnShow stores the CardSelectWinVO and
 * asks the models for data. The replies come back as notices to NotifyHandler, which fills
 * mAllCardVO and rebuilds the looper in onUpdateCardList, preselecting and disabling items named
 * in the VO. Clicks, select-all, and star, force and in-group filters all change the same VO flags
 * and the looper contents. SaveAndBack hands the selection to the caller and closes the window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;

public class CardSelectWinMediator : GWindow, INoticeResponder
{
    /// <summary>
    /// dog mode keeps one selection in mSelectedVO and shows the in-group button; food mode keeps
    /// many in mSelectedCards and shows the select-all button instead.
    /// </summary>
    public enum ESelectMode
    {
        dog,
        food
    }

    public enum ESelectTarget
    {
        card,
        rune
    }

    /// <summary>
    /// Each ordinal plus one is the quality rank that onSelectAllOpt picks; for example, star_3
    /// (key 2) selects items of quality 3.
    /// </summary>
    public enum ESelectAllOpt
    {
        star_1,
        star_2,
        star_3,
        star_4,
        star_5
    }

    /// <summary>
    /// The ordinal is the star value filterOpt compares with quality, and show_all (0) turns the
    /// star test off.
    /// </summary>
    public enum EFilterStarOpt
    {
        show_all,
        show_1,
        show_2,
        show_3,
        show_4,
        show_5
    }

    /// <summary>
    /// The ordinal is the forces value filterOpt compares against, and show_all (0) turns the force
    /// test off.
    /// </summary>
    public enum EFilterForceOpt
    {
        show_all,
        show_force_1,
        show_force_2,
        show_force_3,
        show_force_4,
        show_force_5
    }

    /// <summary>
    /// Holds only CardVO objects or only RuneVO objects, matching mCurrentType; every cast in this
    /// class depends on that.
    /// </summary>
    public List<System.Object> mAllCardVO = new List<System.Object>();
    private CardModel mCardModel;
    /// <summary>
    /// Ordinal of the last select-all option used, or -1 for none; it is passed as isPos so the
    /// option window can mark the current choice.
    /// </summary>
    private int mCurrentSelect = -1;
    private ESelectMode mCurrentMode;
    private ESelectTarget mCurrentType;
    private EFilterStarOpt mCurrentSatrFilter;
    private EFilterForceOpt mCurrentForceFilter;
    private PlayerModel mPlayerModel;

    /// <summary>
    /// Toggled by onInGroupClick; while true, the list and filterOpt keep only items whose idx is
    /// in the model's in-group set.
    /// </summary>
    private bool isShowInGroup;

    private bool mIsOne = true;

    /// <summary>
    /// Food-mode selection keyed by item idx, so the same item can never be added twice;
    /// SaveAndBack returns its values.
    /// </summary>
    private Dictionary<int, object> mSelectedCards;

    private GameObject mSeletedCard;

    /// <summary>
    /// The single dog-mode selection; choosing another item clears the previous one's isSelected
    /// flag.
    /// </summary>
    private object mSelectedVO;

    /// <summary>
    /// Caller's request; it must be set by OnShow before the data notices arrive, because
    /// onUpdateCardList reads its selectedIdxs and disableIdx.
    /// </summary>
    private CardSelectWinVO mWinVO;

    private RuneModel mRuneModel;

    public UILabel m_txt_title;

    public UILabel m_txt_total_num;

    public UIImageButton m_btn_in_group;

    public UILabel m_txt_btn_in_group;

    public UIImageButton m_btn_star_filter;

    public UIImageButton m_btn_force_filter;

    public UIImageButton m_btn_back;

    public UIImageButton m_btn_sort;

    public UIGrid m_card_grid;

    public UIDraggableLooper m_looper;

    public UIImageButton m_btn_select_all;

    /// <summary>
    /// Notice types this mediator subscribes to through NotificationList.
    /// </summary>
    private IList<string> _noticeList = new[]
    {
        "mv_all_card_list_update",
        "mv_card_in_group_update",
        "mv_rune_in_group_update",
        "mv_rune_list_update",

        "guide_enable_cardselect_drag",
        "guide_disenable_cardselect_drag"
    };

    /// <summary>
    /// Fetches the three models from the facade and wires the button clicks; the models must
    /// already be registered when the window wakes.
    /// </summary>
    private void Awake()
    {
        mSelectedCards = new Dictionary<int, object>();
        mCardModel = Common.facade.RetrieveModel("CardModel") as CardModel;
        mRuneModel =
            Common.facade.RetrieveModel("RuneModel") as RuneModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;

        UIEventListener.Get(m_btn_back.gameObject).onClick = SaveAndBack;
        UIEventListener.Get(m_btn_in_group.gameObject).onClick = onInGroupClick;
        UIEventListener.Get(m_btn_star_filter.gameObject).onClick = onStarFilterClick;
        UIEventListener.Get(m_btn_select_all.gameObject).onClick = onSelectAllClick;
        UIEventListener.Get(m_btn_force_filter.gameObject).onClick = onCardForceClick;
    }

    private void onSelectAllClick(GameObject go)
    {
        // Opens the shared option window, which calls onSelectAllOpt with the chosen key.
        OptSelectVO vo = new OptSelectVO(onSelectAllOpt, OptSelectVO.selectStarAllDic);
        vo.isPos = mCurrentSelect;
        Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", vo, false);
    }

    private void onStarFilterClick(GameObject go)
    {
        // The current star filter is passed as the highlighted position, so the window opens on
        // the active choice.
        OptSelectVO vo = new OptSelectVO(onStarOptSelected, OptSelectVO.starFilterDic);
        vo.isPos = (int)mCurrentSatrFilter;
        Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", vo, false);
    }

    private void onCardForceClick(GameObject go)
    {
        // Cards and runes use different force option tables, but both feed the same
        // onForceOptSelected handler.
        if (mCurrentType == ESelectTarget.card)
        {
            OptSelectVO vo = new OptSelectVO(onForceOptSelected, OptSelectVO.cardForceDic);
            vo.isPos = (int)mCurrentForceFilter;
            Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", vo, false);
        }
        else
        {
            OptSelectVO vo = new OptSelectVO(onForceOptSelected, OptSelectVO.runeForceDic);
            vo.isPos = (int)mCurrentForceFilter;
            Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", vo, false);
        }
    }

    /// <summary>
    /// Flips between the full list and only the items currently in a group; both filters are reset
    /// first, so the result is never further filtered.
    /// </summary>
    private void onInGroupClick(GameObject go)
    {
        mCurrentSatrFilter = EFilterStarOpt.show_all;
        mCurrentForceFilter = EFilterForceOpt.show_all;
        // The in-group view exists only in dog mode, where the button is visible; in food mode
        // only the filter reset above takes effect.
        if (mCurrentMode != ESelectMode.dog) return;

        isShowInGroup = !isShowInGroup;
        if (isShowInGroup)
        {
            m_btn_in_group.GetComponentInChildren<UILabel>().text = Lang.Get(Lang.cancle_show_in_group);

            // Rune membership is also read from mCardModel (inGroupRuneIdxs), not from mRuneModel.
            List<System.Object> list = new List<System.Object>();
            for (int i = 0; i < mAllCardVO.Count; i++)
            {
                if (mCurrentType == ESelectTarget.card)
                {
                    CardVO vo = mAllCardVO[i] as CardVO;
                    if (mCardModel.inGroupCardIdxs.Contains(vo.idx))
                    {
                        list.Add(vo);
                    }
                }
                else
                {
                    RuneVO vo = mAllCardVO[i] as RuneVO;
                    if (mCardModel.inGroupRuneIdxs.Contains(vo.idx))
                    {
                        list.Add(vo);
                    }
                }
            }
            refreshLooper(list);
        }
        else
        {
            m_btn_in_group.GetComponentInChildren<UILabel>().text = Lang.Get(Lang.show_in_group);
            refreshLooper(mAllCardVO);
        }
    }

    /// <summary>
    /// Replaces the food selection with every enabled item of the chosen quality and stops once 50
    /// are selected. Example: key 1 maps to star_2, giving rank 2, and each quality-2 VO is toggled
    /// on until the count reaches 50.
    /// </summary>
    private void onSelectAllOpt(int key)
    {
        if (mCurrentMode != ESelectMode.food) return;
        int rank = 0;
        // Clearing first makes each toggle in onItemSelectSwitch an add, never a removal.
        clearSelectedCards();
        mCurrentSelect = key;
        // A key outside the enum leaves rank at 0, so only items with quality 0 would match.
        switch ((ESelectAllOpt)key)
        {
            case ESelectAllOpt.star_1:
                rank = 1;
                break;
            case ESelectAllOpt.star_2:
                rank = 2;
                break;
            case ESelectAllOpt.star_3:
                rank = 3;
                break;
            case ESelectAllOpt.star_4:
                rank = 4;
                break;
            case ESelectAllOpt.star_5:
                rank = 5;
                break;
        }

        for (int i = 0; i < mAllCardVO.Count; i++)
        {
            bool flag = false;

            if (mCurrentType == ESelectTarget.card)
            {
                if (((CardVO)mAllCardVO[i]).localVO.quality == rank)
                {
                    flag = true;
                }
            }

            if (mCurrentType == ESelectTarget.rune)
            {
                if (((RuneVO)mAllCardVO[i]).localVO.quality == rank)
                {
                    flag = true;
                }
            }

            if (flag)
            {
                // Disabled items return early inside onItemSelectSwitch and so are never counted
                // toward the limit.
                onItemSelectSwitch(mAllCardVO[i]);
                if (mSelectedCards.Count >= 50) break;
            }
        }

        // Refreshes the highlight on the visible looper elements after the whole batch.
        updateElementsSelect();
    }

    /// <summary>
    /// Keeps the current force filter and applies the new star choice, so the two filters combine.
    /// </summary>
    private void onStarOptSelected(int starkey)
    {


        int forcekey = (int)mCurrentForceFilter;

        filterOpt(forcekey, starkey);
    }

    /// <summary>
    /// Keeps the current star filter and applies the new force choice.
    /// </summary>
    private void onForceOptSelected(int forcekey)
    {
        int starkey = (int)mCurrentSatrFilter;

        filterOpt(forcekey, starkey);
    }

    /// <summary>
    /// Stores both filters and rebuilds the looper from mAllCardVO, keeping an item only if it
    /// passes the star test, the force test and, when isShowInGroup is set, the in-group test. A
    /// value of 0 disables its test. Example: starkey 3 and forcekey 0 keep every item with quality
    /// 3.
    /// </summary>
    private void filterOpt(int forcekey, int starkey)
    {
        int forceVal = 0;
        // The enum values are stored before the loop so later single-filter changes reuse them.
        mCurrentForceFilter = (EFilterForceOpt)forcekey;
        switch ((EFilterForceOpt)forcekey)
        {
            case EFilterForceOpt.show_all:
                forceVal = 0;
                break;
            case EFilterForceOpt.show_force_1:
                forceVal = 1;
                break;
            case EFilterForceOpt.show_force_2:
                forceVal = 2;
                break;
            case EFilterForceOpt.show_force_3:
                forceVal = 3;
                break;
            case EFilterForceOpt.show_force_4:
                forceVal = 4;
                break;
            case EFilterForceOpt.show_force_5:
                forceVal = 5;
                break;
        }

        int starVal = 0;
        mCurrentSatrFilter = (EFilterStarOpt)starkey;
        switch ((EFilterStarOpt)starkey)
        {
            case EFilterStarOpt.show_all:
                starVal = 0;
                break;
            case EFilterStarOpt.show_1:
                starVal = 1;
                break;
            case EFilterStarOpt.show_2:
                starVal = 2;
                break;
            case EFilterStarOpt.show_3:
                starVal = 3;
                break;
            case EFilterStarOpt.show_4:
                starVal = 4;
                break;
            case EFilterStarOpt.show_5:
                starVal = 5;
                break;
        }

        // Every branch below uses the same rule; only the VO type and the in-group index set
        // differ between cards and runes.
        List<System.Object> list = new List<System.Object>();
        for (int i = 0; i < mAllCardVO.Count; i++)
        {
            if (mCurrentType == ESelectTarget.card)
            {
                CardVO cardVO = (CardVO)mAllCardVO[i];
                if (starVal <= 0)//星级为全部
                {
                    // With a force filter set, an item whose forces differs falls through both
                    // branches and is dropped.
                    if (forceVal > 0 && forceVal == cardVO.localVO.forces)//势力符合
                    {
                        if (isShowInGroup)
                        {
                            if (this.mCardModel.inGroupCardIdxs.Contains(cardVO.idx))
                            {
                                list.Add(mAllCardVO[i]);
                            }
                        }
                        else
                            list.Add(mAllCardVO[i]);
                    }
                    else if (forceVal == 0)  //势力为全部
                    {
                        if (isShowInGroup)
                        {
                            if (this.mCardModel.inGroupCardIdxs.Contains(cardVO.idx))
                            {
                                list.Add(mAllCardVO[i]);
                            }
                        }
                        else
                            list.Add(mAllCardVO[i]);
                    }
                }
                else if (starVal == cardVO.localVO.quality)//星级符合
                {
                    if (forceVal > 0 && forceVal == cardVO.localVO.forces)//势力符合
                    {
                        if (isShowInGroup)
                        {
                            if (this.mCardModel.inGroupCardIdxs.Contains(cardVO.idx))
                            {
                                list.Add(mAllCardVO[i]);
                            }
                        }
                        else
                            list.Add(mAllCardVO[i]);
                    }
                    else if (forceVal == 0)  //势力为全部
                    {
                        if (isShowInGroup)
                        {
                            if (this.mCardModel.inGroupCardIdxs.Contains(cardVO.idx))
                            {
                                list.Add(mAllCardVO[i]);
                            }
                        }
                        else
                            list.Add(mAllCardVO[i]);
                    }
                }
            }
            else
            {
                RuneVO runeVO = (RuneVO)mAllCardVO[i];
                if (starVal <= 0)//星级为全部
                {
                    if (forceVal > 0 && forceVal == runeVO.localVO.forces)//势力符合
                    {
                        if (isShowInGroup)
                        {
                            if (this.mCardModel.inGroupRuneIdxs.Contains(runeVO.idx))
                            {
                                list.Add(mAllCardVO[i]);
                            }
                        }
                        else
                            list.Add(mAllCardVO[i]);
                    }
                    else if (forceVal == 0) //势力为全部
                    {
                        if (isShowInGroup)
                        {
                            if (this.mCardModel.inGroupRuneIdxs.Contains(runeVO.idx))
                            {
                                list.Add(mAllCardVO[i]);
                            }
                        }
                        else
                            list.Add(mAllCardVO[i]);
                    }
                }
                else if (starVal == runeVO.localVO.quality)//星级符合
                {
                    if (forceVal > 0 && forceVal == runeVO.localVO.forces)//势力符合
                    {
                        if (isShowInGroup)
                        {
                            if (this.mCardModel.inGroupRuneIdxs.Contains(runeVO.idx))
                            {
                                list.Add(mAllCardVO[i]);
                            }
                        }
                        else
                            list.Add(mAllCardVO[i]);
                    }
                    else if (forceVal == 0) //势力为全部
                    {
                        if (isShowInGroup)
                        {
                            if (this.mCardModel.inGroupRuneIdxs.Contains(runeVO.idx))
                            {
                                list.Add(mAllCardVO[i]);
                            }
                        }
                        else
                            list.Add(mAllCardVO[i]);
                    }
                }
            }
        }
        // The filtered list replaces the looper contents but leaves mAllCardVO whole, so later
        // filters start again from all items.
        refreshLooper(list);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// The list notices replace mAllCardVO with the new body and rebuild everything; the in-group
    /// notices only update disabled flags.
    /// </summary>
    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_all_card_list_update":
                mAllCardVO.Clear();
                // The cast assumes the body of this notice is a List<CardVO>.
                List<CardVO> list = note.Body as List<CardVO>;
                for (int i = 0; i < list.Count; i++)
                {
                    this.mAllCardVO.Add(list[i]);
                }
                onUpdateCardList();
                break;
            case "mv_card_in_group_update":
                onInGroupCardsUpdate();
                break;
            case "mv_rune_in_group_update":
                onInGroupCardsUpdate();
                break;
            case "mv_rune_list_update":
                mAllCardVO.Clear();
                List<RuneVO> runes = note.Body as List<RuneVO>;
                for (int i = 0; i < runes.Count; i++)
                {
                    this.mAllCardVO.Add(runes[i]);
                }
                onUpdateCardList();
                break;
        }
    }

    /// <summary>
    /// Only food mode reacts: items already in a group are marked disabled, and for cards so are
    /// those whose id is in the player's specialCIds, so none of them can be chosen. Flags are only
    /// set, never cleared, here.
    /// </summary>
    private void onInGroupCardsUpdate()
    {
        switch (mCurrentMode)
        {
            case ESelectMode.dog:
                break;
            case ESelectMode.food:
                for (int i = 0; i < mAllCardVO.Count; i++)
                {
                    if (mCurrentType == ESelectTarget.card)
                    {
                        CardVO vo = mAllCardVO[i] as CardVO;
                        if (mCardModel.inGroupCardIdxs.Contains(vo.idx))
                        {
                            vo.isDisable = true;
                        }

                        if (mPlayerModel.specialCIds.Contains(vo.id))
                            vo.isDisable = true;
                    }
                    else
                    {
                        RuneVO vo = mAllCardVO[i] as RuneVO;
                        if (mCardModel.inGroupRuneIdxs.Contains(vo.idx))
                        {
                            vo.isDisable = true;
                        }
                    }
                }

                // Pushes the new disabled flags to the visible elements.
                updateElementsSelect();
                break;
        }
    }

    /// <summary>
    /// Rebuilds the looper from a subset of mAllCardVO without touching selection state, so
    /// selected flags carry across filter changes.
    /// </summary>
    private void refreshLooper(List<System.Object> list)
    {
        m_looper.Clear();

        string txt = string.Empty;
        // The count label gets an extra prefix while the in-group view is on.
        if (isShowInGroup) txt = "(包括竞技天梯)";

        if (mCurrentType == ESelectTarget.card)
        {
            m_txt_total_num.text = txt + "共有" + list.Count + "张卡牌";
        }
        else
        {
            m_txt_total_num.text = txt + "共有" + list.Count + "张灵符";
        }

        for (int i = 0; i < list.Count; i++)
        {
            m_looper.AddElementVO(list[i]);
        }
        m_looper.StartLoop();

        // The looper creates new elements on StartLoop, so their click handlers have to be hooked
        // again here.
        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            GameObject item = m_looper.elementsList[i];

            UIEventListener.Get(item).onClick = onItemClick;
        }
        // New elements must redraw their select and disable state from the VOs.
        updateElementsSelect();
    }

    /// <summary>
    /// Full rebuild after a list notice: drops any prior selection, picks the element prefab for
    /// the target type, resets each VO's flags, and applies the caller's preselection and disabled
    /// index.
    /// </summary>
    private void onUpdateCardList()
    {
        mSelectedVO = null;
        mSeletedCard = null;
        mSelectedCards.Clear();

        if (mCurrentType == ESelectTarget.card)
        {
            m_looper.elementPrefabName = "UI/Card/SmallCard";
            m_txt_total_num.text = "共有" + mAllCardVO.Count + "张卡牌";
        }
        else
        {
            m_looper.elementPrefabName = "UI/Rune/SmallRune";
            m_txt_total_num.text = "共有" + mAllCardVO.Count + "张灵符";
        }

        m_looper.Clear();
        // Looper element count for this grid.
        m_looper.loopElementNum = 7;

        if (mCurrentType == ESelectTarget.card)
        {
            CardVO tmpVO = null;
            for (int i = 0; i < mAllCardVO.Count; i++)
            {
                tmpVO = mAllCardVO[i] as CardVO;
                // Flags are cleared before the preselect check, so a VO left disabled by an
                // earlier showing cannot block its own preselection.
                tmpVO.isSelected = false;
                tmpVO.isDisable = false;

                m_looper.AddElementVO(mAllCardVO[i]);

                // Preselection goes through onItemSelectSwitch, so dog mode ends up with the last
                // matching idx and food mode with every matching idx in mSelectedCards.
                if (mWinVO.selectedIdxs != null && mWinVO.selectedIdxs.Contains(tmpVO.idx))
                {
                    onItemSelectSwitch(mAllCardVO[i]);
                }
                // Disabling comes after the preselect check, so an idx that is both preselected
                // and disabled stays selected but becomes unclickable.
                if (mWinVO.disableIdx == tmpVO.idx)
                {
                    tmpVO.isDisable = true;
                }
            }
        }
        else
        {
            RuneVO tmpVO = null;
            for (int i = 0; i < mAllCardVO.Count; i++)
            {
                tmpVO = mAllCardVO[i] as RuneVO;
                tmpVO.isSelected = false;
                tmpVO.isDisable = false;

                m_looper.AddElementVO(mAllCardVO[i]);

                if (mWinVO.selectedIdxs != null && mWinVO.selectedIdxs.Contains(tmpVO.idx))
                {
                    onItemSelectSwitch(mAllCardVO[i]);
                }

                if (mWinVO.disableIdx == tmpVO.idx)
                {
                    tmpVO.isDisable = true;
                }
            }
        }

        // reset the property of disable's and
        // select's initial value
        mWinVO.disableIdx = -1;
        mWinVO.selectedIdxs = null;

        // StartLoop creates the element objects, so click handlers can be attached only after it.
        m_looper.StartLoop();

        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            GameObject item = m_looper.elementsList[i];

            UIEventListener.Get(item).onClick = onItemClick;
        }

        // Forces the grid to lay out the new children.
        m_card_grid.repositionNow = true;
    }

    /// <summary>
    /// Each element must carry the SmallCard or SmallRune component that matches mCurrentType, from
    /// the prefab chosen in onUpdateCardList.
    /// </summary>
    private void updateElementsSelect()
    {
        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            switch (mCurrentType)
            {
                case ESelectTarget.card:
                    m_looper.elementsList[i].GetComponent<SmallCard>().UpdateSelect();
                    m_looper.elementsList[i].GetComponent<SmallCard>().UpdateDisable();
                    break;

                case ESelectTarget.rune:
                    m_looper.elementsList[i].GetComponent<SmallRune>().UpdateSelect();
                    m_looper.elementsList[i].GetComponent<SmallRune>().UpdateDisable();
                    break;
            }
        }
    }

    /// <summary>
    /// Unflags every VO, not only the selected ones, and then empties the food selection.
    /// </summary>
    private void clearSelectedCards()
    {
        for (int i = 0; i < mAllCardVO.Count; i++)
        {
            switch (mCurrentType)
            {
                case ESelectTarget.card:
                    ((CardVO)mAllCardVO[i]).isSelected = false;
                    break;

                case ESelectTarget.rune:
                    ((RuneVO)mAllCardVO[i]).isSelected = false;
                    break;
            }
        }
        mSelectedCards.Clear();
    }

    /// <summary>
    /// Maps a clicked element back to its VO and toggles it.
    /// </summary>
    private void onItemClick(GameObject go)
    {
        if (mCurrentType == ESelectTarget.card)
        {
            SmallCard cardSmall = go.GetComponent<SmallCard>();
            CardVO vo = cardSmall.vo as CardVO;
            onItemSelectSwitch(vo);

            //点到 宠物卡牌
            Common.facade.SendNotification("gevent", EGuideEvent.CardDogChoose);
            // Both card-choice guide events are sent on every card click, whatever the mode.
            Common.facade.SendNotification("gevent", EGuideEvent.CardFoodsChoose);
        }
        else
        {
            SmallRune cardSmall = go.GetComponent<SmallRune>();
            RuneVO vo = cardSmall.vo as RuneVO;
            onItemSelectSwitch(vo);
        }
    }

    /// <summary>
    /// Central selection toggle for clicks, select-all and preselection. Disabled items are
    /// ignored. Dog mode replaces the single selection; clicking the current item again keeps it
    /// selected. Food mode adds or removes the item by idx.
    /// </summary>
    private void onItemSelectSwitch(System.Object vo)
    {
        switch (mCurrentType)
        {
            case ESelectTarget.card:
                if (((CardVO)vo).isDisable) return;
                break;
            case ESelectTarget.rune:
                if (((RuneVO)vo).isDisable) return;
                break;
        }

        if (mCurrentMode == ESelectMode.dog)
        {
            if (mSelectedVO == null)
            {
                mSelectedVO = vo;
            }
            else
            {
                // Unflags the old VO before the new one is stored, so at most one VO stays flagged
                // in dog mode.
                switch (mCurrentType)
                {
                    case ESelectTarget.card:
                        ((CardVO)mSelectedVO).isSelected = false;
                        break;
                    case ESelectTarget.rune:
                        ((RuneVO)mSelectedVO).isSelected = false;
                        break;
                }
                mSelectedVO = vo;
            }
            switch (mCurrentType)
            {
                case ESelectTarget.card:
                    ((CardVO)mSelectedVO).isSelected = true;
                    break;
                case ESelectTarget.rune:
                    ((RuneVO)mSelectedVO).isSelected = true;
                    break;
            }
        }
        else if (mCurrentMode == ESelectMode.food)
        {
            // A toggle: the item is removed if its idx is present and added otherwise.
            if (mCurrentType == ESelectTarget.card)
            {
                CardVO tmp = vo as CardVO;
                if (mSelectedCards.ContainsKey(tmp.idx))
                {
                    mSelectedCards.Remove(tmp.idx);
                    tmp.isSelected = false;
                }
                else
                {
                    mSelectedCards.Add(tmp.idx, vo);
                    tmp.isSelected = true;
                }
            }
            else
            {
                RuneVO tmp = vo as RuneVO;
                if (mSelectedCards.ContainsKey(tmp.idx))
                {
                    mSelectedCards.Remove(tmp.idx);
                    tmp.isSelected = false;
                }
                else
                {
                    mSelectedCards.Add(tmp.idx, vo);
                    tmp.isSelected = true;
                }
            }
        }
        // Redraws the elements and the title after every single toggle.
        updateElementsSelect();
        updateTxtTips();
    }

    /// <summary>
    /// The title text is chosen by mode and target type, and the count comes from mSelectedCards.
    /// </summary>
    private void updateTxtTips()
    {
        if (mCurrentMode == ESelectMode.dog)
        {
            if (mCurrentType == ESelectTarget.card)
            {
                m_txt_title.text = "只能选择1张卡牌进行强化，已选择" + mSelectedCards.Count + "张";
            }
            else
            {
                m_txt_title.text = "只能选择1张灵符进行强化，已选择" + mSelectedCards.Count + "张";
            }
        }
        else
        {
            m_txt_title.text = "已选择" + mSelectedCards.Count + "张，最多可以选择50张";
        }
    }

    /// <summary>
    /// Builds the result list (zero or one item in dog mode, all values of mSelectedCards in food
    /// mode) and passes it to the caller's callback. It then sends the guide back event and closes
    /// the window.
    /// </summary>
    public void SaveAndBack(GameObject go)
    {
        if (mWinVO.callBack != null)
        {
            List<System.Object> tmpList = new List<System.Object>();
            if (mCurrentMode == ESelectMode.dog)
            {
                if (mSelectedVO != null)
                {
                    tmpList.Add(mSelectedVO);
                }
            }
            else if (mCurrentMode == ESelectMode.food)
            {
                // Dictionary enumeration order is not defined, so callers should not depend on the
                // order of the food items.
                foreach (var tmp in mSelectedCards.Values)
                {
                    tmpList.Add(tmp);
                }
            }
            mWinVO.callBack(tmpList);
            // Dropping the request means a later call skips the callback.
            mWinVO = null;
        }

        // guideevent.back
        Common.facade.SendNotification("gevent", EGuideEvent.Back);

        // back
        Common.ui.WinBack(gameObject);
    }

    /// <summary>
    /// showData must be a CardSelectWinVO; mode and type are fixed for this showing before any data
    /// arrives.
    /// </summary>
    public override void OnShow(System.Object showData)
    {
        CardSelectWinVO vo = showData as CardSelectWinVO;

        mCurrentMode = vo.mode;
        mCurrentType = vo.type;

        // Stored before the model requests below, because their replies read it in
        // onUpdateCardList.
        mWinVO = vo;

        updateTxtTips();

        if (mCurrentMode == ESelectMode.dog)
        {
            m_btn_select_all.gameObject.SetActive(false);
            m_btn_in_group.gameObject.SetActive(true);
        }
        else
        {
            m_btn_select_all.gameObject.SetActive(true);
            m_btn_in_group.gameObject.SetActive(false);
        }

        // These requests produce the list and in-group notices handled in NotifyHandler. Rune
        // indices are still requested from mCardModel.
        if (mCurrentType == ESelectTarget.card)
        {
            mCardModel.DoGetAllCardsAsk();
            mCardModel.DoGetEditCardIdxAsk();
        }
        else
        {
            mRuneModel.DoGetAllRuneAsk();
            mCardModel.DoGetEditRuneIdxAsk();
        }

        // The grid's parent must carry a UIDraggablePanel; dragging is switched off while a guide
        // runs.
        if (Common.guide.isInGuide)
        {
            m_card_grid.transform.parent.GetComponent<UIDraggablePanel>().enabled = false;
        }
        else
        {
            m_card_grid.transform.parent.GetComponent<UIDraggablePanel>().enabled = true;
        }
    }

    /// <summary>
    /// Resets the view state, selection and filters so the next OnShow starts from a clean list.
    /// </summary>
    public override void OnHide()
    {
        m_txt_btn_in_group.text = Lang.Get(Lang.show_in_group);
        isShowInGroup = false;
        // Destroys the grid's child objects.
        MyTools.DestroyChildren(m_card_grid.gameObject);

        mSelectedCards.Clear();
        mSeletedCard = null;
        mAllCardVO.Clear();
        mWinVO = null;
        mCurrentSatrFilter = EFilterStarOpt.show_all;
        mCurrentForceFilter = EFilterForceOpt.show_all;
        mCurrentSelect = -1;
    }
}

/// <summary>
/// Request passed to OnShow that describes what to pick and where to send the result.
/// </summary>
public class CardSelectWinVO
{
    public CardSelectWinMediator.ESelectMode mode;
    public CardSelectWinMediator.ESelectTarget type;

    /// <summary>
    /// Item indices to preselect; null means none. onUpdateCardList sets it to null after use.
    /// </summary>
    public List<int> selectedIdxs;

    /// <summary>
    /// Index of one item to show as disabled; -1 matches no item and is also the value it is reset
    /// to after use.
    /// </summary>
    public int disableIdx = -1;

    /// <summary>
    /// Receives the selected VOs from SaveAndBack; if null, nothing is returned.
    /// </summary>
    public SelectOkHandler callBack;

    public CardSelectWinVO(CardSelectWinMediator.ESelectMode mode, CardSelectWinMediator.ESelectTarget type, List<int> selectedIdxs, SelectOkHandler callBack,
        int disableIdx)
    {
        this.mode = mode;
        this.type = type;
        this.selectedIdxs = selectedIdxs;
        this.callBack = callBack;
        this.disableIdx = disableIdx;
    }

    /// <summary>
    /// The list holds CardVO or RuneVO objects, according to the request's type.
    /// </summary>
    public delegate void SelectOkHandler(List<System.Object> selectList);

}
