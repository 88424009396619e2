/*
 * Lets the player choose which friends fill up to five helper slots, then saves that choice. On
 * show it asks the model for the friend list and the saved slot layout, and the two notices build
 * the friend head grid and refill the slots. mSelectedGayDic (chosen friends by id) and mAllGayDic
 * (head item by id) are shared by every selection path and must stay in step with the slots' vo
 * values; selectToGroup is the method that changes all three together. Saving sends each filled
 * slot's friend id with its index, and hiding clears everything for the next opening.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Interfaces.Impl;
using UnityEngine;

public class GayConfigWinMediator : GWindow, INoticeResponder
{
    private PlayerModel mPlayerModel;
    private GayModel mGayModel;
    private CardModel mCardModel;
    private StaticDataModel mStaticDataModel;

    /// <summary>
    /// Always five slot items, created once in Awake and reused across openings.
    /// </summary>
    private List<GaySlot> mSlotList;
    private Dictionary<int, GayVO> mSelectedGayDic;
    private Dictionary<int, GayHead> mAllGayDic;

    public UIImageButton m_btn_saveback;
	public GameObject m_btn_back;

    public UILabel m_txt_tips;

    /// <summary>
    /// Highest friend level allowed as a helper, derived from the player's level; heads above it
    /// are disabled.
    /// </summary>
    private int maxGayLvl;

	private IList<string> _noticeList = new string[]{
										EGayCmd.mv_gay_list_update,
										EGayCmd.mv_gay_slot_update
										};

    public GayConfigWinMediator(){}

    void Awake() {
        mGayModel = Common.facade.RetrieveModel(EModel.GayModel) as GayModel;
        mCardModel = Common.facade.RetrieveModel(EModel.CardModel) as CardModel;
        mPlayerModel = Common.facade.RetrieveModel(EModel.PlayerModel) as PlayerModel;
        mStaticDataModel = Common.facade.RetrieveModel(EModel.StaticDataModel) as StaticDataModel;

        initSlotPanel();
        mSelectedGayDic = new Dictionary<int,GayVO>();
        mAllGayDic = new Dictionary<int,GayHead>();
        UIEventListener.Get(m_btn_saveback.gameObject).onClick = OnSaveBackClick;
		UIEventListener.Get(m_btn_back).onClick = onBackClick;
    }

    void initSlotPanel()
    {
        // Creates the five slot prefabs; each slot button's click reaches its GaySlot through the
        // button's parent transform.
        GameObject grid = transform.Find("slotPanel/ScrollContent/list").gameObject;
        mSlotList = new List<GaySlot>();
        for (int i = 0; i < 5; i++)
        {
            GameObject go = Common.res.AddChildLocal(grid,EPrefab.GaySlot);
            mSlotList.Add(go.GetComponent<GaySlot>());
            UIEventListener.Get(go.transform.Find("btn_check").gameObject).onClick += onGaySlotCheckClick;
            UIEventListener.Get(go.transform.Find("btn_del").gameObject).onClick += onGaySlotClose;
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }


    public void OnSaveBackClick(GameObject go)
    {
        // One config per filled slot, keyed by position; friends in slots 0 and 2 give two entries
        // with indices 0 and 2, and the empty slot 1 is skipped.
        List<StGaySlotConfig> configs = new List<StGaySlotConfig>();
        for (int i = 0; i < mSlotList.Count; i++)
        {
            if (mSlotList[i].vo != null)
            {
                configs.Add(new StGaySlotConfig(mSlotList[i].vo.id,i));
            }
        }
        mGayModel.DoUpdateGayConfigAsk(configs);

        // The card model's helper count comes from the selection, not from configs; the two agree
        // as long as the slots and mSelectedGayDic stay in step.
        mCardModel.curgayNum = mSelectedGayDic.Count;
        Common.facade.SendNotification(EGayCmd.mv_gay_config_save_succ);
        Common.ui.WinBackToPre(gameObject);
    }

	public void onBackClick(GameObject go)
	{
        Common.ui.WinBackToPre(gameObject);
	}

    #region INoticeResponder
    //--------------INoticeResponder---------------
    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case EGayCmd.mv_gay_list_update:
                updateGayList();
                break;
            case EGayCmd.mv_gay_slot_update:
                updateGaySlots();
                break;
        }
    }

    #endregion

    void updateGaySlots()
    {
        // Number of unlocked slots. With 3, slots 0 to 2 unlock, slot 3 shows the level from
        // static data at which the next slot opens, and slot 4 stays locked with no text.
        int slotNum = mPlayerModel.heroVO.gayCardNum;
        for (int i = 0; i < 5; i++)
        {
            GaySlot slot = mSlotList[i];
            // Clearing vo hides the slot's direct children, so the unlock-level text is switched
            // on only after this.
            slot.vo = null;
            if (i < slotNum)
            {
                slot.SetLock(false);
            }
            else
            {
                if (i == slotNum)
                {
                    slot.m_txt_suo.text = mStaticDataModel.heroDic[mPlayerModel.playerVO.level].gayCardNumNextlvl + "级开启";
                    slot.IsShowSuoTxt = true;
                }
                slot.SetLock(true);
            }
            GaySlotVO slotvo = null;
            // The saved layout is keyed by slot index; a saved friend id no longer in gayDic
            // leaves the slot empty.
            if(mGayModel.gaySlotDic.ContainsKey(i))
            {
                slotvo = mGayModel.gaySlotDic[i];
            }
            GayVO gayvo = null;
            if (slotvo != null && mGayModel.gayDic.ContainsKey(slotvo.id))
            {
                gayvo = mGayModel.gayDic[slotvo.id];
                // Places the friend in this exact slot and checks its head; mAllGayDic must
                // already hold that id's head item, so the friend list has to be built first.
                selectToGroup(gayvo, i);
                if (slotvo.cd > 0)
                {
                    // Starts the countdown from now, using the remaining seconds from the server
                    // and the full cooldown length for the fill ratio.
                    slot.StartCoolDown(Time.realtimeSinceStartup, slotvo.cd, mPlayerModel.commonProps.gayCardCD);
                }
            }
        }
    }

    void updateGayList()
    {
        GameObject grid = transform.Find("headPanel/ScrollContent/list").gameObject;
        maxGayLvl = EFormula.MaxGayLevel(mPlayerModel.playerVO.level);
        foreach (GayVO vo in mGayModel.gayDic.Values)
        {
            GameObject go = Common.res.AddChildLocal(grid, EPrefab.GayHead);
            GayHead item = go.GetComponent<GayHead>();
            item.vo = vo;
            // Friends above the level cap get a disabled head without a select handler, though
            // their check button still opens the info window.
            if (vo.lvl > maxGayLvl)
            {
                item.isDisable = true;
            }
            else
            {
                item.isDisable = false;
                UIEventListener.Get(go).onClick += onGayHeadClick;
            }
            go.AddComponent<UIDragPanelContents>();
            UIEventListener.Get(item.m_btn_check.gameObject).onClick += onGayHeadCheckClick;
            // Add throws on a repeated id, so the dictionary has to be cleared in OnHide before
            // the list is built again.
            mAllGayDic.Add(vo.id, item);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// Toggle without a target slot; an added friend goes into the first empty unlocked slot.
    /// </summary>
    void selectToGroup(GayVO vo)
    {
        selectToGroup(vo, -1);
    }

    /// <summary>
    /// Toggles a friend in or out of the helper group. Adding is ignored once the selection already
    /// fills the unlocked slots; with slotId -1 it scans only unlocked slots for the first empty
    /// one, otherwise it writes straight into the given slot. Removing clears whichever unlocked
    /// slot holds that id. Both branches update the head's check mark and the tip text.
    /// </summary>
    void selectToGroup(GayVO vo,int slotId)
    {
        int slotNum = mPlayerModel.heroVO.gayCardNum;
        GaySlot slot;
        if (!mSelectedGayDic.ContainsKey(vo.id))
        {
            if (mSelectedGayDic.Count >= slotNum)
            {
                // Group is full: slots, marks and tip text are left unchanged.
                return;
            }
            if (slotId != -1)
            {
                slot = mSlotList[slotId];
                slot.vo = vo;
            }
            else
            {
                for (int i = 0; i < slotNum; i++)
                {
                    slot = mSlotList[i];
                    if (slot.vo == null)
                    {
                        slot.vo = vo;
                        break;
                    }
                }
            }
            mAllGayDic[vo.id].Select = true;
            mSelectedGayDic.Add(vo.id, vo);
        }
        else
        {
            for (int i = 0; i < slotNum; i++)
            {
                slot = mSlotList[i];
                if (slot.vo != null && slot.vo.id == vo.id)
                {
                    slot.vo = null;
                    break;
                }
            }
            mAllGayDic[vo.id].Select = false;
            mSelectedGayDic.Remove(vo.id);
        }
        updateTips();
    }

    void onGaySlotCheckClick(GameObject go)
    {
        // Opens the info window with the slot's friend as show data.
        Common.ui.SwitchWin(EWindow.GayInfoWin,go.transform.parent.GetComponent<GaySlot>().vo);
    }

    void onGayHeadCheckClick(GameObject go)
    {
        Common.ui.SwitchWin(EWindow.GayInfoWin,go.transform.parent.GetComponent<GayHead>().vo);
    }

    void onGaySlotClose(GameObject go)
    {
        GaySlot slot = go.transform.parent.GetComponent<GaySlot>();
        // A friend still cooling down cannot be removed; a tip is shown instead.
        if (slot.vo.isInCd)
        {
            ShowTip.CallShowTip(null, Lang.Get(Lang.friend_incd_tip), false);
            return;
        }
        // The slot's friend is already selected, so this call toggles it out.
        selectToGroup(slot.vo);
    }

    void onGayHeadClick(GameObject go)
    {
        GayHead item = go.GetComponent<GayHead>();
        if (item.vo.isInCd)
        {
            ShowTip.CallShowTip(null, Lang.Get(Lang.friend_incd_tip), false);
            return;
        }
        // The guide event is sent before toggling, even when a full group turns the toggle into a
        // no-op.
        Common.facade.SendNotification(EGuideCmd.gevent,EGuideEvent.GayCardChoose);
        selectToGroup(item.vo);
    }

    void updateTips()
    {
        int num = mPlayerModel.heroVO.gayCardNum;
        // With 2 chosen out of 3 and a cap of 30, the tip shows 2/3 and 30.
        m_txt_tips.text = "可以选择位" + mSelectedGayDic.Count + "/" + num + "好友助战，每个好友级别不超过" + maxGayLvl + "级！";
    }

    /// <summary>
    /// Empties and locks all five slots so the next show starts blank.
    /// </summary>
    void restAllCardSlots()
    {
        for (int i = 0; i < 5; i++)
        {
            GaySlot slot = mSlotList[i];
            slot.vo = null;
            slot.SetLock(true);
        }
    }

    #region GWindow
    //-----------GWindow------------
    public override void OnHide()
    {
        restAllCardSlots();
        // Head items are destroyed and both dictionaries cleared so updateGayList can rebuild and
        // re-Add every id.
        MyTools.DestroyChildren(transform.Find("headPanel/ScrollContent/list"));
        mSelectedGayDic.Clear();
        mAllGayDic.Clear();

    }

    public override void OnShow(object data)
    {
        // Set before updateTips so the tip shows the current cap before the friend list arrives.
        maxGayLvl = EFormula.MaxGayLevel(mPlayerModel.playerVO.level);
        updateTips();
        mGayModel.DoGetGayListAsk();
        mGayModel.DoGetGaySlotsAsk();
    }

    #endregion
}
