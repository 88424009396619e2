/*
 * Lists the cards a card can be replaced with. OnShow asks the replace model for the list for its
 * current card, and the success notification rebuilds the grid, one item per entry. Clicking an
 * item opens the big card popup when it has card data.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Game.MVC;
using Game.Models;
using Game.Config.StaticData;
public class ReplaceCardListWinMediator : GWindow ,Game.FrameWork.Interfaces.INoticeResponder
{
	private CardReplaceModel mCardReplaceModel;
		
	private StaticDataModel mStaticDataModel;
	
	public GameObject grid;

	public GameObject m_btn_back;
	
	
	private IList<string> _noticeList = new string[] {
		"mv_get_replace_card_list_succ"
	};
	
	
	private void Awake()
	{
		this.mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		this.mCardReplaceModel = Common.facade.RetrieveModel("CardReplaceModel") as CardReplaceModel;
		UIEventListener.Get(this.m_btn_back).onClick = onBackClick;
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
	{
		switch(note.Type)
		{
			case "mv_get_replace_card_list_succ":
				InitPage();
			break;
		}
	}
	
	private void onBackClick(GameObject go)
	{
		Common.ui.WinBack(gameObject);
	}

	private void InitPage()
	{
		// Clears old items first so repeated notifications do not stack duplicates.
		MyTools.DestroyChildren(grid);
		foreach(CardReplaceListVO vo in mCardReplaceModel.cardReplaceMayList)
		{	
			GameObject holder = Common.res.AddChildLocal(grid, "UI/Replace/ReplaceCardItem");
			ReplaceCardItem item = holder.GetComponent<ReplaceCardItem>();
			// A cardid of 0 marks an entry with no card, which shows as a placeholder using its
			// info text.
			if(vo.cardid != 0)
				item.vo = mStaticDataModel.InitCardVoById(vo.cardid);
			else
				item.SetSpecialCard(vo.info);
			// The listener goes on the card base object because the click handler reads
			// SmallCardBase from it.
			UIEventListener.Get(item.m_cardbase.gameObject).onClick = onBigCardClick;
		}
		grid.GetComponent<UIGrid>().repositionNow = true;
	}
	
	private void onBigCardClick (GameObject go)
	{
		if(go.GetComponent <SmallCardBase>().vo != null)
		{
			Common.ui.OpenPopUpWin ("UI/Card/BigCardWin", go.GetComponent <SmallCardBase>().vo);
		}
	}
	
	public override void OnShow (object data)
	{
		// The grid fills later, when the success notification arrives.
		mCardReplaceModel.DoGetCardReplaceListAsk(mCardReplaceModel.cardvo.id);
	}
	public override void OnHide ()
	{
		MyTools.DestroyChildren(grid);
	}
}
