/*
 * Lists honor cards. Showing the window asks the honor model for the list and raises a guide
 * event, and the list reply creates one HonorCard per entry, keyed by id in honorCardDic. Clicking
 * an unlocked, unexchanged card opens a buy popup; other cards open the large card view. The
 * exchange reply looks up the card by id and marks it exchanged, and OnHide empties the dictionary
 * and grid so the next list starts clean.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;
public class HonorStoreWinMediator : GWindow, INoticeResponder
{
    private HonorModel mHonorModel;
    public GameObject grid;
    public GameObject m_btn_back;
    public Dictionary<int, HonorCard> honorCardDic;

    private IList<string> _noticeList = new string[]
	{
		"mv_get_honor_succ",
		"mv_get_honor_exchange_succ"
	};

    private void Awake()
	{
		this.mHonorModel = (Common.facade.RetrieveModel("HonorModel") as HonorModel);
		this.honorCardDic = new Dictionary<int, HonorCard>();
		UIEventListener.Get(this.m_btn_back).onClick += this.onBackClick;
	}

    public IList<string> NotificationList()
	{
		return this._noticeList;
	}

    public void NotifyHandler(INotification note)
	{
		string type;
		switch (type = note.Type)
		{
		case "mv_get_honor_succ":
			this.onGetHonorList();
			return;
		case "mv_get_honor_exchange_succ":
			this.onHonorExchange(note.Body as List<int>);
			return;
		default:
			return;
		}
	}

    private void onHonorExchange(List<int> list)
	{
		// The body must be a List<int> whose first element is the honor id. An id missing from
		// honorCardDic throws KeyNotFoundException.
		HonorCard honorCard = this.honorCardDic[int.Parse(list[0].ToString())];
		honorCard.mvo.isExchange = 1;
		honorCard.SetIsExchange();
	}

    private void onBackClick(GameObject go)
	{
		Common.ui.WinBackToPre(base.gameObject);
	}

    /// <summary>
    /// Dictionary.Add throws on a repeated id, so honorCardDic must be empty before the list is
    /// built; OnHide clears it.
    /// </summary>
    private void onGetHonorList()
	{
		using (List<HonorVO>.Enumerator enumerator = this.mHonorModel.honorList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				HonorVO current = enumerator.Current;
				GameObject gameObject = Common.res.AddChildLocal(this.grid, "UI/Store/HonorCard");
				HonorCard component = gameObject.GetComponent<HonorCard>();
				gameObject.AddComponent<UIDragPanelContents>();
				component.UpDateVO(current);
				this.honorCardDic.Add(current.id, component);
				UIEventListener.Get(component.gameObject).onClick += this.onGetHonorExchangeClick;
			}
		}
		this.grid.GetComponent<UIGrid>().repositionNow = true;
	}

    private void onGetHonorExchangeClick(GameObject go)
	{
		HonorVO mvo = go.GetComponent<HonorCard>().mvo;
		// Only unlocked, unexchanged cards lead to the buy popup. Locked or exchanged cards just
		// show the large card when it has data.
		if (mvo.isUnlock == 1 && mvo.isExchange == 0)
		{
			Common.ui.OpenPopUpWin("UI/Store/BuyPopWin", mvo, false);
		}
		else if (go.GetComponent<HonorCard>().mvo.cardVo != null)
		{
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<HonorCard>().mvo.cardVo, false);
		}
	}

    public override void OnShow(object data)
	{
		this.mHonorModel.DoGetHonorAsk();
		Common.facade.SendNotification("gevent", EGuideEvent.HonorStore);
	}

    public override void OnHide()
	{
		this.honorCardDic.Clear();
		Common.res.UnloadUnusedAssets();
		MyTools.DestroyChildren(this.grid.gameObject);
	}
}
