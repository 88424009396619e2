/*
 * Holds the player's card group and passes card and rune replies from the server on to the UI. A
 * group reply rebuilds the group card and rune lists through StaticDataModel, and stores the group
 * count and cost-card values. Other replies either build their data into a notification payload
 * without storing it, or replace the in-group index lists with the lists from the message. The
 * active group id is read from and written to PlayerModel's props, so PlayerModel must be
 * registered before this model is built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class CardModel	: Model, INoticeResponder
{
	public const string NAME = "CardModel";
	
	/// <summary>
	/// Each of these types is routed to its handler by NotifyHandler.
	/// </summary>
	private IList<string> _noticeList = new string[]{"remote_notice_GetPlayerCardGroupBack"
		,"remote_notice_GetAllCardsBack"
		,"remote_notice_StrengthenCardBack"
		,"remote_notice_GetEditCardBack"
		,"remote_notice_GetEditRuneBack"
		,"remote_notice_GetBuyCostBack"
	};
	
	/// <summary>
	/// The lists are created before registration, so any notification that arrives afterwards finds
	/// them ready.
	/// </summary>
	public CardModel ()
	{
		mGroupRuneList = new List<RuneVO>();
		mGroupCardList = new List<CardVO>();
		Common.facade.RegisterResponder(this);
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
	}
	
	private StaticDataModel mStaticDataModel;
	private List<CardVO> mGroupCardList;
	private List<RuneVO> mGroupRuneList;
	/// <summary>
	/// Taken from g.group.gays.gayNum on each group reply.
	/// </summary>
	public int curgayNum;
	
	/// <summary>
	/// Both values are stored from the group reply and exposed only through read-only properties.
	/// </summary>
	private int mCostCardLasttime;	
	private int mCostCardAddCost;
	
	private PlayerModel mPlayerModel;
	
	public string preWinName = string.Empty;
	
	/// <summary>
	/// Replaced by the message's own list on each edit-card reply, not copied into the existing
	/// list.
	/// </summary>
	public List<int> inGroupCardIdxs = new List<int>();
	
	public List<int> inGroupRuneIdxs = new List<int>();	
	
	#region INoticeResponder implementation
	public IList<string> NotificationList ()
	{
		return _noticeList;
	}
	
	public void NotifyHandler (INotification note)
	{		
		switch (note.Type) {
		case "remote_notice_GetPlayerCardGroupBack":
			onGetPlayerCardGroupBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetAllCardsBack":
			onGetAllCardsBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_StrengthenCardBack":
			onStrengthenCardBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetEditCardBack":
			onGetEditCardBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetEditRuneBack":
			onGetEditRuneBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetBuyCostBack":
			onGetBuyCostBack(note.Body as RemoteMessageVO);
			break;
		}		
	}
	#endregion

	/// <summary>
	/// No ErrorCode check. Both lists are cleared and rebuilt in server order, so a reply with no
	/// cards leaves the card list empty.
	/// </summary>
	private void onGetPlayerCardGroupBack(RemoteMessageVO data) {
		GS2CGetPlayerCardGroupBack g = data.MsgData as GS2CGetPlayerCardGroupBack;
		mGroupCardList.Clear();
		mGroupRuneList.Clear();
		curgayNum = g.group.gays.gayNum;
		for (int i = 0; i < g.group.cards.Count; i++) {
			CardVO vo = mStaticDataModel.InitCardVO(g.group.cards[i]);
			mGroupCardList.Add(vo);
		}
		for (int i = 0; i < g.group.runes.Count; i++) {
			RuneVO vo = mStaticDataModel.InitRuneVO(g.group.runes[i]);
			mGroupRuneList.Add(vo);
		}
		mCostCardLasttime = g.lasttime;
		mCostCardAddCost = g.addcost;
		Common.facade.SendNotification("mv_card_group_update");
	}
	
	public int costCardlasttime
	{
		get{
			return mCostCardLasttime;
		}
	}
	
	public int costCardAddCost
	{
		get{
			return mCostCardAddCost;
		}
	}
	
	/// <summary>
	/// Builds a fresh list on every call and skips cards for which InitCardVO returns null. The
	/// list travels only in the notification and is not kept.
	/// </summary>
	private void onGetAllCardsBack(RemoteMessageVO data) {
		GS2CGetAllCardsBack g = data.MsgData as GS2CGetAllCardsBack;
		List<CardVO> listCardVO = new List<CardVO>();
		CardVO vo;
		for (int i = 0; i < g.cardList.Count; i++) {
			vo = mStaticDataModel.InitCardVO(g.cardList[i]);
			if (vo == null) {
				continue;
			}
			listCardVO.Add(vo);
		}
		Common.facade.SendNotification("mv_all_card_list_update", listCardVO);
	}
	
	/// <summary>
	/// Only a reply with ErrorCode 1 goes on. The payload table holds the rebuilt card under "new"
	/// and g.totalExp under "exp".
	/// </summary>
	private void onStrengthenCardBack(RemoteMessageVO remoteMessageVO) {
		if (remoteMessageVO.ErrorCode != 1) {
			return;
		}
		GS2CStrengthenCardBack g = remoteMessageVO.MsgData as GS2CStrengthenCardBack;
		CardVO vo = mStaticDataModel.InitCardVO(g.target);
		Hashtable ht = new Hashtable();
		ht.Add("new", vo);
		ht.Add("exp", g.totalExp);
		Common.facade.SendNotification("mv_card_strength_succ", ht);
	}
	
	private void onGetEditCardBack(RemoteMessageVO data) {
		GS2CGetEditCardBack g = data.MsgData as GS2CGetEditCardBack;
		inGroupCardIdxs = g.cardList;		
		Common.facade.SendNotification("mv_card_in_group_update");
	}
	
	private void onGetEditRuneBack(RemoteMessageVO data) {
		GS2CGetEditRuneBack g = data.MsgData as GS2CGetEditRuneBack;
		inGroupRuneIdxs = g.runeList;		
		Common.facade.SendNotification("mv_rune_in_group_update");
	}
	
	public void DoGetPlayerCardGroupAsk(int groupId) {		
		Common.gserver.Send(new C2GSGetPlayerCardGroupAsk(groupId));
	}
	
	/// <summary>
	/// Uses the group id currently stored on PlayerModel.
	/// </summary>
	public void DoGetPlayerCardGroupAsk() {		
		DoGetPlayerCardGroupAsk(useGroupId);
	}
	
	public void DoGetAllCardsAsk() {
		Common.gserver.Send(new C2GSGetAllCardsAsk(0, 0, 0, 0, 1, -1, 0));
	}
	
	public void DoStrengthenCardAsk(int targetIdx, List<int> dogidxs) {
		Common.gserver.Send(new C2GSStrengthenCardAsk(targetIdx, dogidxs));
	}
	
	public void DoStrengthenRuneAsk(int targetIdx, List<int> dogidxs) {
		Common.gserver.Send(new C2GSStrengthenRuneAsk(targetIdx, dogidxs));
	}
	
	public void DoGetEditCardIdxAsk() {
		Common.gserver.Send(new C2GSGetEditCardAsk());
	}
	
	public void DoGetEditRuneIdxAsk() {
		Common.gserver.Send(new C2GSGetEditRuneAsk());
	}
	
    public void DoUpDateCardGroupConfigAsk(int groupId, List<int> cardidxs)
    {
		Common.gserver.Send (new C2GSUpDateCardGroupConfigAsk (groupId, cardidxs));
	}
	
	public List<CardVO> groupCardList
	{
		get{
			return mGroupCardList;
		}
	}
	
	public List<RuneVO> groupRuneList
	{
		get{
			return mGroupRuneList;
		}
	}

	/// <summary>
	/// Writes straight into PlayerModel.playerProps, so a change here is seen by everything that
	/// reads the player's props.
	/// </summary>
	public int useGroupId
	{
		get{
			return mPlayerModel.playerProps.useGroupId;
		}
        set
        {
			mPlayerModel.playerProps.useGroupId = value;
        }
	}
	
	public void DoGetBuyCosAsk(int costNum) {
		Common.gserver.Send(new C2GSGetBuyCostAsk(costNum));
	}
	
	/// <summary>
	/// The notice is sent with g.cost only when ErrorCode is 1.
	/// </summary>
	private void onGetBuyCostBack(RemoteMessageVO data) {
		GS2CGetBuyCostBack g = data.MsgData as GS2CGetBuyCostBack;
		if (data.ErrorCode != 1) {
			return;
		}		
		Common.facade.SendNotification("mv_get_buy_cost_succ", g.cost);
	}
}
