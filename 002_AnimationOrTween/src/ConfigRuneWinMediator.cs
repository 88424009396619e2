/*
 * Lets the player pick which owned runes go into the arena rune slots and save that choice. OnShow
 * resets sort and filter, then asks the rune and arena models for data, and their answers come
 * back as notifications. updateRuneList fills the scrolling looper and the idx-keyed rune cache,
 * and updateRuneSlots locks or unlocks the four slots and puts the saved runes into them. Clicks
 * on small runes in the looper or on a slot's close button all go through selectToGroup, which
 * toggles a rune in mSelectedRuneDic and in its slot. SaveConfig sends the selected idx values to
 * the arena model, and OnHide clears the caches, slots and looper so the next OnShow starts empty.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;
using System.Collections;

public class ConfigRuneWinMediator : GWindow, INoticeResponder
{
    ArenaModel mArenaModel;
    PlayerModel mPlayerModel;
    RuneModel mRuneModel;
    StaticDataModel mStaticDataModel;

    /// <summary>
    /// The RuneSlot components built in initSlotPanel, indexed by position; updateRuneSlots and
    /// selectToGroup index this list directly instead of searching it.
    /// </summary>
    List<RuneSlot> mSlotList;
    /// <summary>
    /// The unfiltered rune list taken from the rune model. It is null until the first rune list
    /// update and again after OnHide, which is why the sort and filter callbacks return early while
    /// it is null.
    /// </summary>
    List<RuneVO> mAllVOList;

    Dictionary<int, RuneVO> mSelectedRuneDic; //  配置玩家队伍中的符文
    /// <summary>
    /// Both dictionaries are keyed by rune idx. selectToGroup and updateRuneSlots look runes up in
    /// mAllRuneVODic, so any idx that gets selected must also be present there.
    /// </summary>
    Dictionary<int, RuneVO> mAllRuneVODic; //  所有本地持有的符文

    public UIGrid m_runeCardGrid;

    public GameObject m_btn_saveback;
    public GameObject m_btn_back;
    public GameObject m_btn_card_config;

    public UIDraggableLooper m_looper;
    public UIImageButton m_btn_sort;
    public UIImageButton m_btn_filter;

    /// <summary>
    /// NotifyHandler switches on exactly these three note types.
    /// </summary>
    IList<string> _noticeList = new string[] {
                                "mv_rune_list_update",
                                "mv_pvp_rune_group_succ",
                                "mv_pvp_team_change_back"
                            };

    void Awake()
    {
        mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
        mRuneModel = Common.facade.RetrieveModel("RuneModel") as RuneModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

        UIEventListener.Get(m_btn_sort.gameObject).onClick = onSortClick;
        UIEventListener.Get(m_btn_filter.gameObject).onClick = onFilterClick;

        mSelectedRuneDic = new Dictionary<int, RuneVO>();

        mAllRuneVODic = new Dictionary<int, RuneVO>();

        //  初始化slot panel
        initSlotPanel();

        UIEventListener.Get(m_btn_saveback).onClick = OnSaveBackClick;
        UIEventListener.Get(m_btn_back).onClick = onBackClick;
        UIEventListener.Get(m_btn_card_config).onClick = OnRuneClick;
    }

    //--- 点击筛选  筛选列表
    private void onFilterClick(GameObject go)
    {
        // onFilterOpt casts the chosen key straight back to ERuneFilterOpt, so the option keys
        // must use the same numbering as that enum.
        OptSelectVO opt = new OptSelectVO(onFilterOpt, OptSelectVO.allRuneFilterDic);
        opt.isPos = (int)mCurrentFilter;

        Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", opt, false);
    }

    /// <summary>
    /// The integer value of each member is what the option window passes back: the show_1 to show_5
    /// members select a quality, and the show_force members select a forces value.
    /// </summary>
    public enum ERuneFilterOpt
    {
        show_all,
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

    ERuneFilterOpt mCurrentFilter;
    /// <summary>
    /// Rebuilds the looper from mAllVOList according to the chosen filter. Example: key 3 is
    /// show_3, so selectStar becomes 3 and only runes whose localVO.quality is 3 are shown. Key 7
    /// is show_force_2, so selectForce becomes 2 and runes are matched on localVO.forces instead. A
    /// key outside the enum is still stored as the current filter, but neither value rises above
    /// zero, so no branch refreshes the looper.
    /// </summary>
    private void onFilterOpt(int key)
    {
        if (mAllVOList == null)
        {
            return;
        }
        int selectStar = -1;
        int selectForce = -1;

        // Stored before the branches so that resortRunes can reapply the same filter after
        // sorting.
        mCurrentFilter = (ERuneFilterOpt)key;

        switch ((ERuneFilterOpt)key)
        {
            case ERuneFilterOpt.show_all:
                selectStar = 0;
                break;
            case ERuneFilterOpt.show_1:
                selectStar = 1;
                break;
            case ERuneFilterOpt.show_2:
                selectStar = 2;
                break;
            case ERuneFilterOpt.show_3:
                selectStar = 3;
                break;
            case ERuneFilterOpt.show_4:
                selectStar = 4;
                break;
            case ERuneFilterOpt.show_5:
                selectStar = 5;
                break;
            case ERuneFilterOpt.show_force_1:
                selectForce = 1;
                break;
            case ERuneFilterOpt.show_force_2:
                selectForce = 2;
                break;
            case ERuneFilterOpt.show_force_3:
                selectForce = 3;
                break;
            case ERuneFilterOpt.show_force_4:
                selectForce = 4;
                break;
        }

        //--- 筛选数组
        List<RuneVO> tempList = new List<RuneVO>();

        // show_all passes the full list through as it is, without building tempList.
        if (mCurrentFilter.Equals(ERuneFilterOpt.show_all))
        {
            refreshLooper(mAllVOList);
        }
        else if (selectStar > 0)
        {
            //--- filter stars
            for (var i = 0; i < mAllVOList.Count; i++)
            {
                var temp = mAllVOList[i];

                if (selectStar == temp.localVO.quality)
                {
                    tempList.Add(temp);
                }
            }

            refreshLooper(tempList);
        }
        else if (selectForce > 0)
        {
            //--- filter forces
            for (var i = 0; i < mAllVOList.Count; i++)
            {
                var temp = mAllVOList[i];

                if (selectForce == temp.localVO.forces)
                {
                    tempList.Add(temp);
                }
            }

            refreshLooper(tempList);
        }
    }
    /// <summary>
    /// Replaces the looper's contents with the given list in its current order. Click handlers are
    /// bound with = after StartLoop on whatever elements the looper lists at that point, so each
    /// element carries a single onSmallRuneClick handler.
    /// </summary>
    private void refreshLooper(List<RuneVO> list)
    {
        m_looper.Clear();

        for (var i = 0; i < list.Count; i++)
        {
            m_looper.AddElementVO(list[i]);
        }

        m_looper.StartLoop();

        //--- 天加监听
        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            GameObject element = m_looper.elementsList[i];
            UIEventListener.Get(element).onClick = onSmallRuneClick;
        }
    }

    //--- 点击排序， 排序列表
    private void onSortClick(GameObject go)
    {
        // resortRunes casts the chosen key back to ERuneSortOpt, so the option keys must follow
        // this enum's numbering.
        OptSelectVO opt = new OptSelectVO(resortRunes, OptSelectVO.runeSortDic);
        opt.isPos = (int)mCurrentSort;

        Common.ui.SwitchWin("UI/OptSelect/OptSelectWin", opt, false);
    }

    public enum ERuneSortOpt
    {
        idxDESC,
        starASC,
        starDESC,
        lvlASC,
        lvlDESC,
    }

    ERuneSortOpt mCurrentSort;
    //--- 重新排序
    private void resortRunes(int key)
    {
        // Sorts mAllVOList in place with the matching EFormula comparison, then reapplies the
        // current filter so the looper shows the new order. Choosing the sort already in effect
        // returns before anything is cleared, and mCurrentSort is only updated after both early
        // returns.
        ERuneSortOpt key2 = (ERuneSortOpt)key;

        Debug.Log(key2);
        if (mAllVOList == null)
        {
            return;
        }

        if (mCurrentSort == key2)
        {
            return;
        }

        //  清空父节点
        m_looper.Clear();

        Debug.Log("sort");
        mCurrentSort = key2;

        switch (key2)
        {
            case ERuneSortOpt.idxDESC:
                mAllVOList.Sort(EFormula.RuneSortIdxDESC);
                break;
            case ERuneSortOpt.starASC:
                mAllVOList.Sort(EFormula.RuneSortStarASC);
                break;
            case ERuneSortOpt.starDESC:
                mAllVOList.Sort(EFormula.RuneSortStarDESC);
                break;
            case ERuneSortOpt.lvlASC:
                mAllVOList.Sort(EFormula.RuneSortlvlASC);
                break;
            case ERuneSortOpt.lvlDESC:
                mAllVOList.Sort(EFormula.RuneSortlvlDESC);
                break;
        }

        // onFilterOpt reads the freshly sorted mAllVOList and refills the looper that was cleared
        // above; with show_all it shows the whole sorted list.
        onFilterOpt((int)mCurrentFilter);
    }

    //--- 显示配置信息
    private void OnRuneClick(GameObject go)
    {
        // When the arena model's operate flag is set, the tip's callback signUpOver moves to the
        // rank list window and the alert is never opened.
        if (mArenaModel.operate)
        {
            ShowTip.CallShowTip(signUpOver, "比赛报名已经截止！");
            return;
        }

        Alert.ShowAlert(callBackRune, Lang.Get(Lang.rune_config_alert));
    }

    /// <summary>
    /// isOk equal to 1 saves the selection first; any other answer skips the save, but the window
    /// switches to the card configuration either way.
    /// </summary>
    private void callBackRune(int isOk)
    {
        if (isOk == 1)
        {
            SaveConfig();
        }

        Common.ui.SwitchWin("UI/Arena/ConfigCardWin");
    }

    //--- 初始化符文槽列表
    private void initSlotPanel()
    {
        // Expects a child named slot_list carrying a UIGrid; transform.Find returns null when it
        // is missing, and reading gameObject would then throw.
        GameObject runeList = transform.Find("slot_list").gameObject;

        mSlotList = new List<RuneSlot>();

        // Exactly four slots are created. updateRuneSlots also loops to four and indexes mSlotList
        // directly, so these counts must stay in step.
        for (int i = 0; i < 4; i++)
        {
            GameObject card = Common.res.AddChildLocal(runeList, "UI/Rune/RuneSlot");
            RuneSlot slot = card.GetComponent<RuneSlot>();
            mSlotList.Add(slot);
            slot.isShowCloseBtn = true;
            // The close button and the slot itself get separate handlers: the button removes the
            // slot's rune, and the slot opens the large rune view.
            UIEventListener.Get(slot.m_btn_closed).onClick += onRuneSlotClose;
            UIEventListener.Get(card).onClick += onBigRuneWin;
        }

        // repositionNow makes the grid lay out the newly added slot children.
        runeList.GetComponent<UIGrid>().repositionNow = true;
    }

    private void onBigRuneWin(GameObject go)
    {
        //--- 插入才点击
        if (go.GetComponent<RuneSlot>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Rune/BigRuneWin", go.GetComponent<RuneSlot>().vo);
        }

        //--- 新手引导大符文  --- 5
        Common.facade.SendNotification("gevent", EGuideEvent.BigRuneView);
    }

    //  保存返回
    public void OnSaveBackClick(GameObject go)
    {
        // Same operate guard as OnRuneClick: nothing is saved once the flag is set.
        if (mArenaModel.operate)
        {
            ShowTip.CallShowTip(signUpOver, "比赛报名已经截止！");
            return;
        }

        SaveConfig();

        //  组队竞技场
        if (mArenaModel.pvpId % 3 == 1)
        {
            // Reached when pvpId % 3 == 1, for example pvpId 4 (4 % 3 = 1). pvpId 5 or 6 leaves
            // remainder 2 or 0 and goes to the team window instead.
            Common.ui.SwitchWin("UI/Arena/RankApply1v1Win");
        }
        else
        {
            Common.ui.SwitchWin("UI/Arena/RankTeamWin");
        } 
    }

    private void signUpOver()
    {
        Common.ui.SwitchWin("UI/Arena/RankListWin");
    }

    //  点击返回
    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Arena/ConfigCardWin");
    }

    /// <summary>
    /// Collects the idx of every selected rune and sends them through DoGetPVPRuneSaveAsk. The
    /// order is the dictionary's enumeration order, which is not tied to slot position. An empty
    /// selection sends an empty list.
    /// </summary>
    private void SaveConfig()
    {
        List<int> list = new List<int>();

        foreach (var item in mSelectedRuneDic.Values)
        {
            list.Add(item.idx);
        }

        mArenaModel.DoGetPVPRuneSaveAsk(list);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            //  符文列表
            case "mv_rune_list_update":
                updateRuneList();
                break;
            case "mv_pvp_rune_group_succ":
                // The rune group body is read as IList<RuneVO>, and the team change body as a
                // List<int> holding a player id followed by a state.
                updateRuneSlots(note.Body as IList<RuneVO>);
                break;
            case "mv_pvp_team_change_back":
                teamChangeBack(note.Body as List<int>);
                break;
        }
    }

    //  队伍有人离开队伍
    private void teamChangeBack(List<int> list)
    {
        // Reads two entries, so the body must hold at least the player id and the state.
        int playerid = list[0];
        int state = list[1];

        //1  踢出队伍
        //2  换下了符文卡
        //3  解散队伍
        switch (state)
        {
            case 1:
                // A kick is acted on only when the kicked player is the local player; anyone else
                // being kicked, and state 2, leave the window as it is.
                if (playerid == mPlayerModel.baseProps.playerId)
                {
                    ShowTip.CallShowTip(giveUpMatchBack, "你已经被踢出了队伍！");
                }
                break;
            case 3:
                ShowTip.CallShowTip(giveUpMatchBack, "队伍已经解散了！");
                break;
            default:
                break;
        }
    }

    private void giveUpMatchBack()
    {
        Common.ui.SwitchWin("UI/Arena/RankGroupList");
    }

    /// <summary>
    /// Applies the saved group to the slots. Every slot is emptied first, slots below
    /// heroVO.runeSlot are unlocked and the rest locked, and the first locked slot also shows the
    /// level at which it opens, read from heroDic for the player's current level. Example: runeSlot
    /// 2 unlocks slots 0 and 1, labels slot 2, and locks slots 2 and 3. Each saved rune is then
    /// looked up by idx in mAllRuneVODic and passed to selectToGroup, which stops adding once
    /// runeSlot runes are selected.
    /// </summary>
    private void updateRuneSlots(IList<RuneVO> list)
    {
        int runeSlot = mPlayerModel.heroVO.runeSlot;

        int listnum = list.Count;

        for (int i = 0; i < 4; i++)
        {
            RuneSlot slot = mSlotList[i];
            slot.vo = null;

            if (i < runeSlot)
            {
                slot.SetLock(false);
            }
            else
            {
                if (i == runeSlot)
                {
                    slot.m_txt_suo.text = "Lv" + mStaticDataModel.heroDic[mPlayerModel.playerVO.level].runeSlotNextlvl;
                    slot.IsShowSuoTxt = true;
                }

                slot.SetLock(true);
            }

            if (i < listnum)
            {
                // This lookup needs the rune list update to have filled mAllRuneVODic already; a
                // saved idx missing from the cache throws KeyNotFoundException.
                RuneVO rune = mAllRuneVODic[list[i].idx];
                //--- 有符文
                selectToGroup(rune);
            }
        }
    }

    //--- 重构符文列表
    private void updateRuneList()
    {
        // Takes the model's rune list as the unfiltered list, rebuilds the idx cache and refills
        // the looper in list order. mAllRuneVODic.Add throws on a repeated idx, so idx values in
        // the list must be unique. The looper is filled directly here rather than through
        // refreshLooper, and the current filter is not reapplied.
        m_looper.elementPrefabName = "UI/Rune/SmallRune";
        mAllVOList = mRuneModel.runeList;

        //--- 清空缓存
        mAllRuneVODic.Clear();

        //  清空父节点
        m_looper.Clear();

        for (int i = 0; i < mAllVOList.Count; i++)
        {
            var temp = mAllVOList[i];
            m_looper.AddElementVO(temp);
            mAllRuneVODic.Add(temp.idx, temp);
        }

        m_looper.StartLoop();

        //--- 天加监听
        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            GameObject element = m_looper.elementsList[i];
            UIEventListener.Get(element).onClick = onSmallRuneClick;
        }
    }

    //--- 选择刷新
    private void refreshElementSelect() 
    {
        // Runs after every change to isSelected so that each SmallRune element updates itself
        // through UpdateSelect.
        for (int i = 0; i < m_looper.elementsList.Count; i++)
        {
            GameObject element = m_looper.elementsList[i];
            element.GetComponent<SmallRune>().UpdateSelect();
        }
    }

    //--- 放入符文卡
    private void selectToGroup(RuneVO vo)
    {
        // Toggles one rune. An unselected rune is placed in the first empty slot among the first
        // runeSlot slots and marked as selected, but only while fewer than runeSlot runes are
        // selected; otherwise the click does nothing. A selected rune is removed from the slot
        // holding the same idx and unmarked. Example: with runeSlot 3 and slots 0 and 2 filled, a
        // new rune goes into slot 1, and a fourth rune after that is ignored.
        int runeSlot = mPlayerModel.heroVO.runeSlot;

        //--- check if selected
        if (!mSelectedRuneDic.ContainsKey(vo.idx))
        {
            if (mSelectedRuneDic.Count < runeSlot)
            {
                for (int i = 0; i < runeSlot; i++)
                {
                    RuneSlot tmpSC = mSlotList[i];
                    if (tmpSC.vo == null)
                    {
                        tmpSC.vo = vo;
                        break;
                    }
                }

                //--- 缓存选择的符文
                mAllRuneVODic[vo.idx].isSelected = true;
                // isSelected is set on the cached instance in mAllRuneVODic rather than on the
                // passed vo, so the idx must exist in the cache even for a rune coming from a
                // slot.
                mSelectedRuneDic.Add(vo.idx, vo);
                refreshElementSelect();
            }
        }
        else
        {
            for (int i = 0; i < runeSlot; i++)
            {
                RuneSlot tmpSC = mSlotList[i];
                if (tmpSC.vo != null && tmpSC.vo.idx == vo.idx)
                {
                    tmpSC.vo = null;
                    break;
                }
            }

            //--- 缓存未选择符文
            mAllRuneVODic[vo.idx].isSelected = false;
            mSelectedRuneDic.Remove(vo.idx);
            refreshElementSelect();
        }
    }

    private void onRuneSlotCheckClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Gay/GayInfoWin", go.transform.parent.GetComponent<GaySlot>().vo);
    }

    private void onGayHeadCheckClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Gay/GayInfoWin", go.transform.parent.GetComponent<GayHead>().vo);
    }

    private void onRuneSlotClose(GameObject go)
    {
        // The close button sits directly under the RuneSlot object. The slot's rune is already
        // selected, so selectToGroup takes its removal branch.
        RuneSlot slot = go.transform.parent.GetComponent<RuneSlot>();
        selectToGroup(slot.vo);
    }

    private void onSmallRuneClick(GameObject go)
    {
        SmallRune small = go.GetComponent<SmallRune>();
        // The looper element's vo is cast to RuneVO before toggling, and the guide event is sent
        // after every click, whether or not the rune was added.
        selectToGroup(small.vo as RuneVO);

        //  选择几号符文
        Common.facade.SendNotification("gevent", EGuideEvent.FirstRuneChoose);
    }

    /// <summary>
    /// Empties and locks every slot, so a reopened window shows locked slots until updateRuneSlots
    /// unlocks them.
    /// </summary>
    private void restAllCardSlots()
    {
        //--- 块卡位
        for (int i = 0, len = mSlotList.Count; i < len; i++)
        {
            RuneSlot tmpSC = mSlotList[i];
            tmpSC.vo = null;
            tmpSC.SetLock(true);
        }
    }

    /// <summary>
    /// Clears the idx cache, slots, selection and looper and drops mAllVOList, which makes the sort
    /// and filter callbacks return early until new data arrives.
    /// </summary>
    public override void OnHide()
    {
        mAllRuneVODic.Clear();
        restAllCardSlots();
        mSelectedRuneDic.Clear();

        m_looper.Clear();
        mAllVOList = null;
    }

    public override void OnShow(object data)
    {
        //--- 脏设置为空
        mCurrentSort = ERuneSortOpt.idxDESC;
        // The defaults are set without sorting or filtering, so the list keeps the order the rune
        // model returns; resortRunes then ignores a later idxDESC choice because it already equals
        // mCurrentSort.
        mCurrentFilter = ERuneFilterOpt.show_all;

        // Both requests answer through notifications handled in NotifyHandler.
        mRuneModel.DoGetAllRuneAsk();
        mArenaModel.DoGetPVPRuneAsk();
    }
}
