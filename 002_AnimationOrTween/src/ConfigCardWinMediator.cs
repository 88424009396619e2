/*
 * Lets the player build a card group for an arena match. Cards come from a scrolling looper and go
 * into ten head slots, and leaving the window saves the group, sometimes after a hire or
 * rune-config detour. OnShow asks ArenaModel for the card list and the saved group, and both
 * arrive later through NotifyHandler. updateCardList fills mAllVOList and mAllCardVODic and builds
 * the looper. updateGroupPanel then replays the saved group through selectToGroup, so the card
 * list has to be handled first. Every add, remove, sort and filter goes through the shared
 * dictionaries and the looper, and OnHide clears them.
 */
using UnityEngine;
using System.Collections;
using PokeLib;
using System.Collections.Generic;

/// <summary>
/// Acts as both a GWindow (OnShow/OnHide) and a notice responder whose NotifyHandler gets the
/// notice types listed in _noticeList.
/// </summary>
public class ConfigCardWinMediator : GWindow, Game.FrameWork.Interfaces.INoticeResponder
{
	/// <summary>
	/// Notice types returned by NotificationList; each one has a case in NotifyHandler.
	/// </summary>
	IList<string> _noticeList = new string[] { 
		NoticeConst.MV_PVP_ALL_CARD_LIST_UPDATE,
		NoticeConst.MV_PVP_CARD_GROUP_SUCC,
		NoticeConst.MV_PUSH_MSG_SUCC,
		NoticeConst.MV_PVP_TEAM_CHANGE_BACK,
	};

	private ArenaModel mArenaModel;
	private PlayerModel mPlayerModel;
	private StaticDataModel mStaticDataModel;
	private PushMsgModel mPushMsgModel;

	public UIDraggableLooper m_looper;
	public UIImageButton m_btn_sort;
	public UIImageButton m_btn_filter;
	public UILabel m_txt_cost;
	public GameObject m_btn_rune_config;
	public GameObject m_btn_hire_card;
	public GameObject m_btn_hire_reward;
	public GameObject m_btn_saveback;
	public GameObject m_btn_back;
	public GameObject m_tip_reward;

	/// <summary>
	/// The ten slot views built in initHeadPanel; later code indexes 0–9 directly, so all ten must
	/// exist before group data arrives.
	/// </summary>
	private List<CardHead> mCardHeadList;
	/// <summary>
	/// Cards currently in the group, keyed by idx; its count is compared with the unlocked slot
	/// count.
	/// </summary>
	private Dictionary<int, CardVO> mSelectedCardDic;
	/// <summary>
	/// Every loaded card keyed by idx, so selection flags can be set on the instance the looper
	/// shows.
	/// </summary>
	private Dictionary<int, CardVO> mAllCardVODic;
	private List<CardVO> mAllVOList;
	
	/// <summary>
	/// Caches the models and wires the buttons once; the head slots are built here so they exist
	/// before OnShow asks for data.
	/// </summary>
	private void Awake()
	{
		mArenaModel = Common.facade.RetrieveModel(ArenaModel.NAME) as ArenaModel;
		mPushMsgModel = Common.facade.RetrieveModel(PushMsgModel.NAME) as PushMsgModel;
		m_looper.elementPrefabName = R.smallCardHire;
		mPlayerModel = Common.facade.RetrieveModel(PlayerModel.NAME) as PlayerModel;
		mStaticDataModel = Common.facade.RetrieveModel(StaticDataModel.NAME) as StaticDataModel;
		UIEventListener.Get(m_btn_hire_card).onClick = onHireCardClick;
		UIEventListener.Get(m_btn_hire_reward).onClick = onHireRewardClick;
		UIEventListener.Get(m_btn_sort.gameObject).onClick = onSortClick;
		UIEventListener.Get(m_btn_filter.gameObject).onClick = onFilterClick;
		UIEventListener.Get(m_btn_rune_config).onClick = onRuneConfigClick;
		UIEventListener.Get(m_btn_saveback).onClick += onSaveBackClick;
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
		initHeadPanel();
	}

	/// <summary>
	/// Hiring is refused for pvpId 1, 4 or 7; otherwise the group passes the gold-card check and is
	/// saved before switching windows.
	/// </summary>
	private void onHireCardClick(GameObject go)
	{
		if (mArenaModel.pvpId == 1 || mArenaModel.pvpId == 4
			 || mArenaModel.pvpId == 7)
		{
			Common.ui.TxtWarning ("当前比赛禁止租卡！");
			return;
		}
		if (!canSave())
		{
			return;
		}
		SaveConfig();
		Common.ui.SwitchWin(R.hireCardWin);
	}

	/// <summary>
	/// Same guard and save order as onHireCardClick, but it opens the hire reward window.
	/// </summary>
	private void onHireRewardClick(GameObject go)
	{
		if (mArenaModel.pvpId == 1 || mArenaModel.pvpId == 4
		    || mArenaModel.pvpId == 7)
		{
			Common.ui.TxtWarning ("当前比赛禁止租卡！");
			return;
		}
		if (!canSave())
		{
			return;
		}
		SaveConfig();
		Common.ui.SwitchWin(R.hireRewardWin);
	}

	/// <summary>
	/// Opens the option picker with the current sort pre-marked; the picker calls resortCards with
	/// the chosen key.
	/// </summary>
	private void onSortClick(GameObject go)
	{
		OptSelectVO vo = new OptSelectVO(resortCards, OptSelectVO.cardSortDic);
		vo.isPos = (int)mCurrentSort;
		Common.ui.SwitchWin(R.optSelectWin, vo, false);
	}

	/// <summary>
	/// Starts at idxDESC, the enum's zero value, and OnShow sets it back to that.
	/// </summary>
	private ECardSortOpt mCurrentSort;
	/// <summary>
	/// Does nothing until the card list has loaded, or when the same option is picked again.
	/// Otherwise it sorts mAllVOList in place.
	/// </summary>
	private void resortCards(int opt)
	{
		var sortOpt = (ECardSortOpt)opt;
		Debug.Log(sortOpt);
		if (mAllVOList == null)
		{
			return;
		}
		if (mCurrentSort == sortOpt)
		{
			return;
		}
		m_looper.Clear();
		Debug.Log("sort");
		mCurrentSort = sortOpt;
		switch (sortOpt)
		{
			case (ECardSortOpt.idxDESC):
			mAllVOList.Sort(EFormula.CardSortIdxDESC);
				break;
			case (ECardSortOpt.starASC):
			mAllVOList.Sort(EFormula.CardSortStarASC);
				break;
			case (ECardSortOpt.starDESC):
			mAllVOList.Sort(EFormula.CardSortStarDESC);
				break;
			case (ECardSortOpt.costASC):
			mAllVOList.Sort(EFormula.CardSortCostASC);
				break;
			case (ECardSortOpt.costDESC):
			mAllVOList.Sort(EFormula.CardSortCostDESC);
				break;
			case (ECardSortOpt.cdASC):
			mAllVOList.Sort(EFormula.CardSortCDASC);
				break;
			case (ECardSortOpt.cdDESC):
			mAllVOList.Sort(EFormula.CardSortCDDESC);
				break;
			case (ECardSortOpt.lvlASC):
			mAllVOList.Sort(EFormula.CardSortlvlASC);
				break;
			case (ECardSortOpt.lvlDESC):
			mAllVOList.Sort(EFormula.CardSortlvlDESC);
				break;
			case (ECardSortOpt.evoASC):
			mAllVOList.Sort(EFormula.CardSortevoASC);
				break;
			case (ECardSortOpt.evoDESC):
			mAllVOList.Sort(EFormula.CardSortevoDESC);
				break;
		}
		// Sorting only reorders the data; running the current filter again rebuilds the looper
		// from the sorted list.
		onFilterOpt ((int)mCurrentFilter);
	}

	/// <summary>
	/// Values match the force numbers compared with localVO.forces; show_all (0) means no
	/// filtering.
	/// </summary>
	public enum ECardFilterOpt
	{
		show_all			= 0,
		show_force_1		= 1,
		show_force_2		= 2,
		show_force_3		= 3,
		show_force_4		= 4,
		show_force_5		= 5,
	}

	private ECardFilterOpt mCurrentFilter;
	private void onFilterClick(GameObject go)
	{
		OptSelectVO vo = new OptSelectVO(onFilterOpt, OptSelectVO.cardForceDic);
		vo.isPos = (int)mCurrentFilter;
		Common.ui.SwitchWin(R.optSelectWin, vo, false);
	}

	/// <summary>
	/// Records the chosen filter, then rebuilds the looper from the matching cards. For key 2, only
	/// cards whose localVO.forces is 2 are shown, in the current sort order.
	/// </summary>
	private void onFilterOpt(int key)
	{
		if (mAllVOList == null)
		{
			return;
		}
		int forceValue = -1;
		mCurrentFilter = (ECardFilterOpt)key;
		switch (((ECardFilterOpt)key))
		{
			case ECardFilterOpt.show_all:
			forceValue = 0;
				break;
			case ECardFilterOpt.show_force_1:
			forceValue = 1;
				break;
			case ECardFilterOpt.show_force_2:
			forceValue = 2;
				break;
			case ECardFilterOpt.show_force_3:
			forceValue = 3;
				break;
			case ECardFilterOpt.show_force_4:
			forceValue = 4;
				break;
			case ECardFilterOpt.show_force_5:
			forceValue = 5;
				break;
		}
		List<CardVO> list = new List<CardVO>();
		// show_all passes the whole list without copying it; the list built above is not used on
		// this path.
		if (mCurrentFilter.Equals (ECardFilterOpt.show_all))
		{
			refreshLooper(mAllVOList);
			return;
		}
		// A key outside 0–5 leaves forceValue at -1, so neither branch refreshes the looper.
		if (forceValue > 0)
		{
			for (int i = 0; i < mAllVOList.Count; i++)
			{
				var vo = mAllVOList [i];
				if (forceValue == vo.localVO.forces)
				{
					list.Add (vo);
				}
			}
			refreshLooper(list);
			return;
		}
	}

	/// <summary>
	/// Elements are created by StartLoop, so click handlers can only be attached after it.
	/// Assigning with = keeps a reused element from getting a second handler.
	/// </summary>
	private void refreshLooper(List<CardVO> list)
	{
		m_looper.Clear();
		for (int i = 0; i < list.Count; i++)
		{
			m_looper.AddElementVO(list[i]);
		}
		m_looper.StartLoop();
		for (int i = 0; i < m_looper.elementsList.Count; i++)
		{
			GameObject go = m_looper.elementsList[i];
			UIEventListener.Get(go).onClick = onSmallCardClick;
		}
	}

	/// <summary>
	/// Adds ten card-head children under headPanel and registers a close handler and a view handler
	/// on each.
	/// </summary>
	private void initHeadPanel()
	{
		GameObject head;
		GameObject grid = transform.Find("headPanel").gameObject;
		mCardHeadList = new List<CardHead>();
		mAllCardVODic = new Dictionary<int, CardVO>();
		mSelectedCardDic = new Dictionary<int, CardVO>();
		for (int i = 0; i < 10; i++)
		{
			Common.res.AddChild(grid, R.cardHead, go => 
            {
                head = go;
                head.name += "CardHead"+i;
                mCardHeadList.Add(head.GetComponent<CardHead>());
                UIEventListener.Get(head.GetComponent<CardHead>().m_btn_close.gameObject).onClick += onCardHeadClose;
                UIEventListener.Get(head).onClick += onViewBigCard;
                // Once the last index is handled, the grid is told to lay its children out again.
                if (i == 9)
                {
                    grid.GetComponent<UIGrid>().repositionNow = true;
                }
			});
		}
	}
	

	/// <summary>
	/// Empty slots hold a null vo, so tapping them opens nothing.
	/// </summary>
	private void onViewBigCard(GameObject go)
	{
		if (go.GetComponent<CardHead>().vo != null)
		{
			Common.ui.OpenPopUpWin(R.bigCardWin, go.GetComponent<CardHead>().vo);
		}
	}

	/// <summary>
	/// Rejects a group with two color-3 cards that share the same id, even if their idx differs.
	/// For example, idx 12 and idx 30 both with id 105 fail. Other colors may repeat.
	/// </summary>
	private bool canSave()
	{
		bool save = true;
		List<int> idList = new List<int>();
		foreach (CardVO vo in mSelectedCardDic.Values)
		{
			if (vo.localVO.color == 3)
			{
				if (idList.Contains(vo.id))
				{
					Common.ui.TxtWarning("同一卡组不能配置同名金卡");
					save = false;
					break;
				}
				idList.Add(vo.id);
			}
		}
		return save;
	}

	/// <summary>
	/// Checks run in order: closed sign-up, then the cost limit, then duplicate gold cards. Only
	/// after all three pass is the group saved and the window left.
	/// </summary>
	public void onSaveBackClick(GameObject go)
	{
		if (mArenaModel.operate)
		{
			ShowTip.CallShowTip(signUpOver, "比赛报名已经截止！");
			return;
		}
		if (curCost > mArenaModel.cost)
		{
			Common.ui.TxtWarning("COST值超出，请重新配置");
			return;
		}
		if (!canSave())
		{
			return;
		}
		SaveConfig();
		// pvpId values of the form 3k+1 (1, 4, 7 …) return to the 1v1 apply window, and all others
		// return to the team window.
		if (mArenaModel.pvpId % 3 == 1)
		{
			Common.ui.SwitchWin(R.rankApply1v1);
		}
		else
		{
			Common.ui.SwitchWin(R.rankTeamWin);
		}
	}

	private void signUpOver()
	{
		Common.ui.SwitchWin(R.rankList);
	}

	private void onBackClick(GameObject go)
	{
		if (mArenaModel.pvpId % 3 == 1)
		{
			Common.ui.SwitchWin(R.rankApply1v1);
		}
		else
		{
			Common.ui.SwitchWin(R.rankTeamWin);
		}
	}

	/// <summary>
	/// Sends the selected idx keys to the server. With nothing selected it only warns and sends
	/// nothing, and the callers still switch windows afterwards.
	/// </summary>
	private void SaveConfig()
	{
		if (mSelectedCardDic.Count == 0)
		{
			Common.ui.TxtWarning("至少配置一张卡牌到这个卡组上去");
			return;
		}
		List<int> idxs = new List<int>();
		foreach (int idx in mSelectedCardDic.Keys)
		{
			idxs.Add(idx);
		}
		mArenaModel.DoGetPVPCardSaveAsk(idxs);
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	/// <summary>
	/// note.Body is cast per type; a body of another type becomes null for updateCardList,
	/// updateGroupPanel and teamChangeBack.
	/// </summary>
	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
	{
		switch (note.Type)
		{
			case NoticeConst.MV_PVP_ALL_CARD_LIST_UPDATE:
				updateCardList(note.Body as IList<CardVO>);
				break;
			case NoticeConst.MV_PVP_CARD_GROUP_SUCC:
				updateGroupPanel(note.Body as IList<CardVO>);
				break;
			case NoticeConst.MV_PVP_TEAM_CHANGE_BACK:
				teamChangeBack(note.Body as List<int>);
				break;
			case NoticeConst.MV_PUSH_MSG_SUCC:
				setFlTip();
				break;
		}
	}

	/// <summary>
	/// The reward tip shows only when push message 20 is present and the match is not pvpId 1, 4 or
	/// 7, the same ids that block hiring.
	/// </summary>
	void setFlTip()
	{
		if (mPushMsgModel.pushMsgDic.ContainsKey(20) && mArenaModel.pvpId != 1 && mArenaModel.pvpId != 4 && mArenaModel.pvpId != 7)
		{
			m_tip_reward.SetActive(true);
		}
		else
		{
			m_tip_reward.SetActive(false);
		}
	}

	/// <summary>
	/// list[0] is a player id and list[1] a reason code. For reason 1 the tip shows only if that id
	/// is the local player, and reason 3 always shows it; other codes are ignored.
	/// </summary>
	private void teamChangeBack(List<int> list)
	{
		int who = list[0];
		int reason = list[1];
		switch(reason)
		{
			case/*被踢*/1:
				if (who == mPlayerModel.baseProps.playerId)
				{
					ShowTip.CallShowTip(giveUpMatchBack, "你已经被踢出了队伍！");
				}
				break;				
			case/*解散*/3:
				ShowTip.CallShowTip(giveUpMatchBack, "队伍已经解散了！");
				break;
		}
	}

	private void giveUpMatchBack()
	{
		Common.ui.SwitchWin(R.rankGroupList);
	}

	/// <summary>
	/// Rebuilds the full card list and the looper. Each idx must be unique, because Dictionary.Add
	/// throws on a duplicate key.
	/// </summary>
	private void updateCardList(IList<CardVO> list)
	{
		if (mAllVOList != null)
		{
			mAllVOList.Clear();
		}
		// If the body is an IList but not a List<CardVO>, mAllVOList becomes null, and resortCards
		// and onFilterOpt then do nothing.
		mAllVOList = list as List<CardVO>;
		mAllCardVODic.Clear();
		m_looper.Clear();
		for (int i = 0; i < list.Count; i++)
		{
			mAllCardVODic.Add(list[i].idx ,list[i]);
			m_looper.AddElementVO(list[i]);
		}
		m_looper.StartLoop();
		for (int i = 0; i < m_looper.elementsList.Count; i++)
		{
			GameObject go = m_looper.elementsList[i];
			UIEventListener.Get(go).onClick = onSmallCardClick;
		}
	}

	/// <summary>
	/// Walks all ten slots: the first list.Count cards are added, slots below cardSlot are
	/// unlocked, and the rest are locked. For example, 3 cards and 5 slots give cards for 0–2, open
	/// slots 3–4, and a level hint on slot 5.
	/// </summary>
	private void updateGroupPanel(IList<CardVO> list)
	{
		mSelectedCardDic.Clear();
		int cardCount = list.Count;
		int unlockCount = mPlayerModel.heroVO.cardSlot;
		for (int i = 0; i < 10; i++)
		{
			CardHead head = mCardHeadList[i];
			if (i < cardCount)
			{
				selectToGroup(list[i]);
			}
			else if (i < unlockCount && i >= cardCount)
			{
				head.SetLock(false);
			}
			else
			{
				// Only the first locked slot shows the level at which the next slot opens, read
				// from heroDic for the player's current level.
				if (i == unlockCount)
				{
					head.m_txt_suo.text = "Lv" + mStaticDataModel.heroDic[mPlayerModel.playerVO.level].cardSlotNextlvl;
					head.IsShowSuoTxt = true;
				}
				head.SetLock(true);
			}
		}
	}

	private void refreshElementSelect()
	{
		for (int i = 0; i < m_looper.elementsList.Count; i++)
		{
			m_looper.elementsList[i].GetComponent<SmallCardHire>().UpdateSelect();
		}
	}

	/// <summary>
	/// Toggles a card in or out of the group. A new card fills the first empty head among the
	/// unlocked slots and is ignored when all unlocked slots are full. The card's idx must already
	/// be in mAllCardVODic.
	/// </summary>
	private void selectToGroup(CardVO vo)
	{
		CardHead head;
		int maxCount = mPlayerModel.heroVO.cardSlot;
		if (!mSelectedCardDic.ContainsKey(vo.idx))
		{
			if (mSelectedCardDic.Count >= maxCount)
			{
				return;
			}
			for (int i = 0; i < maxCount; i++)
			{
				head = mCardHeadList[i];
				if (head.vo == null)
				{
					head.vo = vo;
					break;
				}
			}
			// The flag is set on the instance stored in mAllCardVODic, which the looper elements
			// render, and not on the argument.
			mAllCardVODic[vo.idx].isSelected = true;
			mSelectedCardDic.Add(vo.idx, vo);
			refreshElementSelect();
		}
		else
		{
			// Removal clears whichever head holds the same idx, so the other heads keep their
			// positions and leave a gap.
			for (int i = 0; i < maxCount; i++)
			{
				head = mCardHeadList[i];
				if (head.vo != null && head.vo.idx == vo.idx)
				{
					head.vo = null;
					break;
				}
			}
			mAllCardVODic[vo.idx].isSelected = false;
			mSelectedCardDic.Remove(vo.idx);
			refreshElementSelect();
		}
		setCardGroupCost();
	}

	private int curCost;
	/// <summary>
	/// Adds up the cost of the selected cards. For costs 3, 4 and 5 against a limit of 10, the
	/// total is 12, which is shown in red using NGUI color markup.
	/// </summary>
	private void setCardGroupCost()
	{
		curCost = 0;
		foreach (CardVO vo in mSelectedCardDic.Values)
		{
			curCost += vo.cost;
		}
		if (curCost > mArenaModel.cost)
		{
			m_txt_cost.text = "COST [ff0000]" + curCost + "[ffffff]/" + mArenaModel.cost;
		}
		else
		{
			m_txt_cost.text = "COST [ffffff]" + curCost + "/" + mArenaModel.cost;
		}
	}

	/// <summary>
	/// The close button sits one level under its CardHead, so the parent holds the vo. That card is
	/// already selected, so the toggle removes it.
	/// </summary>
	private void onCardHeadClose(GameObject go)
	{
		CardHead head = go.transform.parent.GetComponent<CardHead>();
		selectToGroup(head.vo);
	}

	/// <summary>
	/// Tapping a looper card toggles it in the group and then sends the first-card-config guide
	/// event.
	/// </summary>
	private void onSmallCardClick(GameObject go)
	{
		SmallCardHire small = go.GetComponent<SmallCardHire>();
		selectToGroup(small.vo as CardVO);
		Common.facade.SendNotification("gevent", EGuideEvent.FirstCardConfig);
	}

	/// <summary>
	/// Empties and locks all ten heads; updateGroupPanel unlocks them again on the next load.
	/// </summary>
	private void restAllCardHeads()
	{
		CardHead head;
		for (int i = 0; i < 10; i++)
		{
			head = mCardHeadList[i];
			head.vo = null;
			head.SetLock(true);
		}
	}

	private void onRuneConfigClick(GameObject go)
	{
		if (mArenaModel.operate)
		{
			ShowTip.CallShowTip(signUpOver, "比赛报名已经截止！");
			return;
		}
		if (curCost > mArenaModel.cost)
		{
			Common.ui.TxtWarning("COST值超出，请重新配置");
			return;
		}
		if (!canSave())
		{
			return;
		}
		if (mStaticDataModel.lvfunctionDic.ContainsKey(16) && mStaticDataModel.lvfunctionDic[16] > mPlayerModel.playerVO.level)
		{
			ShowTip.CallShowTip(null, "该功能在"+mStaticDataModel.lvfunctionDic[16]+"级开放");
			return;
		}
		Alert.ShowAlert(callBackCard, Lang.Get(Lang.card_config_alert));
	}

	/// <summary>
	/// Saving happens only when the alert returns 1, but the rune window opens whichever button was
	/// pressed.
	/// </summary>
	private void callBackCard(int isOk)
	{
		if (isOk == 1)
		{
			SaveConfig();
		}
		Common.ui.SwitchWin(R.configRuneWin);
	}

	/// <summary>
	/// Resets the cost label, the slots, both dictionaries and the looper, and empties the stored
	/// card list, so a later show starts from empty state.
	/// </summary>
	public override void OnHide ()
	{
		curCost = 0;
		m_txt_cost.text = "COST [ffffff]" + curCost + "/" + mArenaModel.cost;
		restAllCardHeads();
		mAllCardVODic.Clear();
		mSelectedCardDic.Clear();
		m_looper.Clear();
		if (mAllVOList != null) mAllVOList.Clear();
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// Resets sort and filter to their defaults before asking for data, so the incoming list is
	/// shown unsorted and unfiltered. The first card-list notification renders it as it comes.
	/// </summary>
	public override void OnShow (object data)
	{
		Resources.UnloadUnusedAssets();
		mCurrentSort = ECardSortOpt.idxDESC;
		mCurrentFilter = ECardFilterOpt.show_all;
		showRuneBtn();
		mArenaModel.DoGetAllCardsAsk(getSearchId());
		mArenaModel.DoGetPvpCardGroupAsk();
		setFlTip();
	}

	void showRuneBtn()
	{
		if (mArenaModel.canConfigRune)
		{
			m_btn_rune_config.SetActive(true);
		}
		else
		{
			m_btn_rune_config.SetActive(false);
		}
	}
	/// <summary>
	/// 卡片检索ID
	/// </summary>
	/// <returns></returns>
	private int getSearchId()
	{
		// Integer division groups pvpIds in threes: pvpId 1–3 give 13, 4–6 give 14, and 7 gives
		// 15.
		return (mArenaModel.pvpId - 1) / 3 + 13;
	}
	
	public enum ECardSortOpt
    {
        idxDESC,
        starASC,
        starDESC,
        costASC,
        costDESC,
        cdASC,
        cdDESC,
        lvlASC,
        lvlDESC,
        evoASC,
        evoDESC
    }
}
