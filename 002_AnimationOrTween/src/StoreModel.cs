/*
 * Holds the store's client-side state: the main item list, one item's details, the VIP list, cost
 * cards and the cards from the last exchange. The Do...Ask methods only send requests through
 * Common.gserver; NotifyHandler routes each reply type in _noticeList to a handler. On ErrorCode 1
 * the handler updates the matching state and sends an mv_ notification for views. The exchange
 * reply is the only one that also reports failure.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class StoreModel : Model, INoticeResponder
{
    public const string NAME = "StoreModel";
	private List<StoreVO> mStoreList;
	/// <summary>
	/// Id from the last successful exchange reply.
	/// </summary>
	public int curId;
	public string preWinName = string.Empty;
	/// <summary>
	/// Null until the first successful item-info reply.
	/// </summary>
	private StoreInfoVO mStoreInfoVO;
	private List<VipItemVO> mVipList;
	private List<CostCardVO> mCostCardList;
	private List<BaseCardExchangeVO> mBaseCardExchangeList;
	
  
   public List<StoreVO> storeList
	{
		get{
			return mStoreList;
		}
	}
	
   public StoreInfoVO storeInfoVo
	{
		get{
			return mStoreInfoVO;
		}
	}
	
   public List<VipItemVO> vipList
	{
		get{
			return mVipList;
		}
	}
	
	public List<BaseCardExchangeVO> baseCardExchangeList
	{
		get{
			return mBaseCardExchangeList;
		}
	}
	
	public List<CostCardVO> costCardList
	{
		get{
			return mCostCardList;
		}
	}
	
   /// <summary>
   /// NotifyHandler switches on these same six strings, so a name added here also needs a case
   /// there.
   /// </summary>
   readonly IList<string> _noticeList = new string[]{
		"remote_notice_GetStoreMainBack",
		"remote_notice_StoreItemExchangeBack",
		"remote_notice_GetStoreItemInfoBack",
		"remote_notice_GetVIPListBack",
		"remote_notice_GetCostCardBack",
		"remote_notice_GetBuyCostCardBack",
	};
	
	public StoreModel()
		: base() {
	
        // All lists except mStoreInfoVO are created here and are only cleared later, never
        // reassigned, so their getters do not return null.
        mStoreList = new List<StoreVO>();
		mVipList = new List<VipItemVO>();
		mBaseCardExchangeList = new List<BaseCardExchangeVO>();
		mCostCardList = new List<CostCardVO>();
        Common.facade.RegisterResponder(this);
	}
	
    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
			case "remote_notice_GetStoreMainBack":
				onGetStoreMainBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_StoreItemExchangeBack":
				onStoreItemExchangeBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetStoreItemInfoBack":
				onGetStoreItemInfoBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetVIPListBack":
				onGetVIPListBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetCostCardBack":
				onGetCostCardBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetBuyCostCardBack":
				onGetBuyCostCardBack(note.Body as RemoteMessageVO);
				break;
			
		}
	} 
	
	private void onGetBuyCostCardBack(RemoteMessageVO data) {
		GS2CGetBuyCostCardBack msg = data.MsgData as GS2CGetBuyCostCardBack;
		if(data.ErrorCode == 1) {
			// Every cost card gets the reply's status, not only the one whose id was bought.
			for(int i = 0; i < mCostCardList.Count; i++) {
				mCostCardList[i].status = msg.status;
			}
			Common.facade.SendNotification("mv_buy_cost_card_succ");
		}
	}
	
	public void DoGetBuyCostCardAsk(int id) {
		Common.gserver.Send(new C2GSGetBuyCostCardAsk(id));
	}
	
	private void onGetCostCardBack(RemoteMessageVO data) {
		GS2CGetCostCardBack msg = data.MsgData as GS2CGetCostCardBack;
		if(data.ErrorCode == 1) {
			
			// Clearing inside the success branch keeps the previous cards when a reply fails.
			mCostCardList.Clear();
			foreach (StCostCard stCostCard in msg.costcardlist)
			{
				mCostCardList.Add(CostCardVO.Parse(stCostCard));
			}
			Common.facade.SendNotification("mv_get_cost_card_succ");
		}
	}
	
	public void DoGetCostCardAsk() {
		Common.gserver.Send(new C2GSGetCostCardAsk());
	}
	
	private void onGetVIPListBack(RemoteMessageVO data) {
		GS2CGetVIPListBack msg = data.MsgData as GS2CGetVIPListBack;
		if(data.ErrorCode == 1) {
			
			mVipList.Clear();
			foreach (StVIPItem stVip in msg.viplist)
			{
				mVipList.Add(VipItemVO.Parse(stVip));
			}
			Common.facade.SendNotification("mv_get_vip_list_succ");
		}
	}
	
	public void DoGetVIPListAsk() {
		Common.gserver.Send(new C2GSGetVIPListAsk());
	}
	
	private void onGetStoreItemInfoBack(RemoteMessageVO data) {
		GS2CGetStoreItemInfoBack msg = data.MsgData as GS2CGetStoreItemInfoBack;
		if(data.ErrorCode == 1) {
			// A fresh object replaces the old one each time, so a view holding an earlier
			// storeInfoVo keeps the earlier values and has to read the property again.
			mStoreInfoVO = new StoreInfoVO();
			
			mStoreInfoVO.allcost = msg.allcost;
			mStoreInfoVO.allsurecard = msg.allsurecard;
			mStoreInfoVO.cIdLists = new List<int>();
			for(int i = 0; i < msg.cIds.Count; i++) {
				mStoreInfoVO.cIdLists.Add(msg.cIds[i]);
			}
			mStoreInfoVO.costtype = msg.costtype;
			mStoreInfoVO.curalltimes = msg.curalltimes;
			mStoreInfoVO.curonetimes = msg.curonetimes;
			mStoreInfoVO.expanddes = msg.expanddes;
			// The rates arrive scaled by 10: a reply value of 125 is stored as 12.5.
			mStoreInfoVO.fiverate = msg.fiverate/10f;
			mStoreInfoVO.fourrate = msg.fourrate/10f;
			mStoreInfoVO.rewardnum = msg.rewardnum;
			mStoreInfoVO.iscanpickall = msg.isCanPickAll;
			mStoreInfoVO.maxtimes = msg.maxtimes;
			mStoreInfoVO.onecost = msg.onecost;
			mStoreInfoVO.pagename = msg.pagename;
			mStoreInfoVO.id = msg.id;
			mStoreInfoVO.showInfoList = new List<string>();
			for(int i = 0; i < msg.showInfo.Count; i++) {
				// Each showInfo line is also written to the Unity log.
				UnityEngine.Debug.Log(msg.showInfo[i]);
				mStoreInfoVO.showInfoList.Add(msg.showInfo[i]);
			}
			mStoreInfoVO.surecard = msg.surecard;
			mStoreInfoVO.suretimes = msg.suretimes;
			mStoreInfoVO.title = msg.title;
			
			Common.facade.SendNotification("mv_get_store_item_info_succ");
		}
	}
	
	public void DoGetStoreItemInfoBackAsk(int id){
		Common.gserver.Send(new C2GSGetStoreItemInfoAsk(id));
	}
	
	/// <summary>
	/// Sends the item id and the platform string; nothing in this class changes state for it.
	/// </summary>
	public void DoGetCreatePayAsk(int itemId, string platform){
		Common.gserver.Send(new C2GSGetCreatePayAsk(itemId, platform));
	}
	
	private void onGetStoreMainBack(RemoteMessageVO data) {
		GS2CGetStoreMainBack msg = data.MsgData as GS2CGetStoreMainBack;
		// As in the other handlers, the list is rebuilt from the reply and views are notified
		// only when ErrorCode is 1.
		if(data.ErrorCode == 1) {
		mStoreList.Clear();
		for(int i = 0; i < msg.storeList.Count; i++) {
			StoreVO vo = StoreVO.Parse(msg.storeList[i]);
			
			mStoreList.Add(vo);
		}
		Common.facade.SendNotification("mv_get_store_main_succ");
		}
	}
	
	public void DoGetStoreMainAsk(){
		Common.gserver.Send(new C2GSGetStoreMainAsk());
	}
	
	private void onStoreItemExchangeBack(RemoteMessageVO data) {
		GS2CStoreItemExchangeBack msg = data.MsgData as GS2CStoreItemExchangeBack;
		if(data.ErrorCode == 1) {
			// curId and the card list are replaced only on success, and the reply's beili value
			// goes out as the notification body.
			curId = msg.id;
			mBaseCardExchangeList.Clear();
			for(int i = 0; i < msg.cardIds.Count; i++) {
				mBaseCardExchangeList.Add(BaseCardExchangeVO.Parse(msg.cardIds[i]));
			}
			Common.facade.SendNotification("mv_store_exchange_succ", msg.beili);
		}else {
			Common.facade.SendNotification("mv_store_exchange_err");
		}
	}
	
	public void DoStoreItemExchangeAsk(int id, int type){
		Common.gserver.Send(new C2GSStoreItemExchangeAsk(id, type));
	}
}
