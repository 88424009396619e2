using UnityEngine;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

/// <summary>
/// Card setup of the edited group ("UI/Card/CrewConfigWin", from MyShipWin and RuneConfigWin): every
/// owned card in a looper and up to heroVO.cardSlot of the ten heads; a tap on a card or a head's
/// close button toggles it; saved with CardModel.DoUpDateCardGroupConfigAsk for useGroupId.
/// </summary>
public class CrewConfigWinMediator : GWindow, INoticeResponder
{
	public UIDraggableLooper m_looper;
	public UILabel m_txt_cost;
	public GameObject m_btn_rune_config;
	public GameObject m_btn_saveback;
	public GameObject m_btn_back;

	protected IList<string> _noticeList = new string[] { "mv_all_card_list_update" };
	protected string mBackWin = "UI/MyShip/MyShipWin";
	protected string mRuneWin = "UI/Rune/RuneConfigWin";
	protected CardModel mCardModel;
	protected PlayerModel mPlayerModel;
	protected StaticDataModel mStaticDataModel;
	private List<CardHead> mCardHeadList = new List<CardHead>();
	private Dictionary<int, CardVO> mSelectedCardDic = new Dictionary<int, CardVO>();
	private Dictionary<int, CardVO> mAllCardVODic = new Dictionary<int, CardVO>();
	private int curCost;

	protected void Awake()
	{
		mCardModel = Common.facade.RetrieveModel(CardModel.NAME) as CardModel;
		mPlayerModel = Common.facade.RetrieveModel(PlayerModel.NAME) as PlayerModel;
		mStaticDataModel = Common.facade.RetrieveModel(StaticDataModel.NAME) as StaticDataModel;
		m_looper.elementPrefabName = "UI/Card/SmallCard";
		UIEventListener.Get(m_btn_rune_config).onClick = onRuneConfigClick;
		UIEventListener.Get(m_btn_saveback).onClick = onSaveBackClick;
		UIEventListener.Get(m_btn_back).onClick = onBackClick;
		GameObject grid = transform.Find("headPanel").gameObject;
		for (int i = 0; i < 10; i++)
		{
			GameObject head = Common.res.AddChildLocal(grid, R.cardHead);
			mCardHeadList.Add(head.GetComponent<CardHead>());
			UIEventListener.Get(head.GetComponent<CardHead>().m_btn_close.gameObject).onClick = onCardHeadClose;
			UIEventListener.Get(head).onClick = onViewBigCard;
		}
		grid.GetComponent<UIGrid>().repositionNow = true;
	}

	/// <summary>
	/// The same limit MyShipWin shows: the level's cost plus bought cost plus the timed card's.
	/// </summary>
	protected virtual int maxCost
	{
		get { return mStaticDataModel.heroDic[mPlayerModel.playerVO.level].cost + mPlayerModel.playerVO.costBuyValue + mCardModel.costCardAddCost; }
	}

	protected virtual void SaveConfig(List<int> idxs)
	{
		mCardModel.DoUpDateCardGroupConfigAsk(mCardModel.useGroupId, idxs);
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	public virtual void NotifyHandler(INotification note)
	{
		updateCardList(note.Body as List<CardVO>);
		updateGroupPanel(mCardModel.groupCardList);
	}

	protected void updateCardList(List<CardVO> list)
	{
		mAllCardVODic.Clear();
		m_looper.Clear();
		for (int i = 0; i < list.Count; i++)
		{
			mAllCardVODic[list[i].idx] = list[i];
			m_looper.AddElementVO(list[i]);
		}
		m_looper.StartLoop();
		for (int i = 0; i < m_looper.elementsList.Count; i++)
		{
			UIEventListener.Get(m_looper.elementsList[i]).onClick = onSmallCardClick;
		}
	}

	/// <summary>
	/// Heads below the group's count hold its cards, the rest up to cardSlot are open and the others
	/// locked; the first locked one shows the level that opens it. Cards not in the list are dropped.
	/// </summary>
	protected void updateGroupPanel(List<CardVO> list)
	{
		restAllCardHeads();
		int unlockCount = mPlayerModel.heroVO.cardSlot;
		for (int i = 0; i < 10; i++)
		{
			CardHead head = mCardHeadList[i];
			head.SetLock(i >= unlockCount);
			if (i == unlockCount)
			{
				head.m_txt_suo.text = "Lv" + mStaticDataModel.heroDic[mPlayerModel.playerVO.level].cardSlotNextlvl;
				head.IsShowSuoTxt = true;
			}
		}
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i] != null && mAllCardVODic.ContainsKey(list[i].idx))
			{
				selectToGroup(mAllCardVODic[list[i].idx]);
			}
		}
	}

	private void selectToGroup(CardVO vo)
	{
		int maxCount = mPlayerModel.heroVO.cardSlot;
		bool adding = !mSelectedCardDic.ContainsKey(vo.idx);
		if (adding && mSelectedCardDic.Count >= maxCount)
		{
			return;
		}
		for (int i = 0; i < maxCount; i++)
		{
			CardHead head = mCardHeadList[i];
			if (adding ? head.vo == null : head.vo != null && head.vo.idx == vo.idx)
			{
				head.vo = adding ? vo : null;
				break;
			}
		}
		vo.isSelected = adding;
		if (adding)
		{
			mSelectedCardDic.Add(vo.idx, vo);
		}
		else
		{
			mSelectedCardDic.Remove(vo.idx);
		}
		for (int i = 0; i < m_looper.elementsList.Count; i++)
		{
			m_looper.elementsList[i].GetComponent<SmallCard>().UpdateSelect();
		}
		curCost = 0;
		foreach (CardVO card in mSelectedCardDic.Values)
		{
			curCost += card.cost;
		}
		m_txt_cost.text = "COST " + (curCost > maxCost ? "[ff0000]" : "[ffffff]") + curCost + "[ffffff]/" + maxCost;
	}

	private void onSmallCardClick(GameObject go)
	{
		selectToGroup(go.GetComponent<SmallCard>().vo as CardVO);
		Common.facade.SendNotification("gevent", EGuideEvent.FirstCardConfig);
	}

	private void onCardHeadClose(GameObject go)
	{
		selectToGroup(go.transform.parent.GetComponent<CardHead>().vo);
	}

	private void onViewBigCard(GameObject go)
	{
		if (go.GetComponent<CardHead>().vo != null)
		{
			Common.ui.OpenPopUpWin(R.bigCardWin, go.GetComponent<CardHead>().vo);
		}
	}

	/// <summary>
	/// Refuses an empty group or one over the cost limit, else sends the chosen idxs.
	/// </summary>
	private bool Save()
	{
		if (mSelectedCardDic.Count == 0)
		{
			Common.ui.TxtWarning("至少配置一张卡牌到这个卡组上去");
			return false;
		}
		if (curCost > maxCost)
		{
			Common.ui.TxtWarning("COST值超出，请重新配置");
			return false;
		}
		SaveConfig(new List<int>(mSelectedCardDic.Keys));
		return true;
	}

	private void onSaveBackClick(GameObject go)
	{
		if (Save())
		{
			Common.facade.SendNotification("gevent", EGuideEvent.CardSaveBack);
			Common.ui.SwitchWin(mBackWin);
		}
	}

	private void onBackClick(GameObject go)
	{
		Common.ui.SwitchWin(mBackWin);
	}

	private void onRuneConfigClick(GameObject go)
	{
		Alert.ShowAlert(callBackCard, Lang.Get(Lang.card_config_alert));
	}

	/// <summary>
	/// The window moves on to the rune setup whatever the answer; only a 1 saves first.
	/// </summary>
	private void callBackCard(int isOk)
	{
		if (isOk == 1)
		{
			Save();
		}
		Common.ui.SwitchWin(mRuneWin);
	}

	private void restAllCardHeads()
	{
		foreach (CardHead head in mCardHeadList)
		{
			head.vo = null;
			head.SetLock(true);
		}
		mSelectedCardDic.Clear();
		curCost = 0;
	}

	public override void OnHide()
	{
		restAllCardHeads();
		mAllCardVODic.Clear();
		m_looper.Clear();
	}

	public override void OnShow(object data)
	{
		mCardModel.DoGetAllCardsAsk();
		Common.facade.SendNotification("gevent", EGuideEvent.CardConfigEnter);
	}
}
