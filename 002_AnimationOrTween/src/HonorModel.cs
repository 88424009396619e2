/*
 * Keeps the honor store list. DoGetHonorAsk and DoHonorExchangeAsk only send requests through
 * Common.gserver; NotifyHandler routes each reply type to a handler, which sends an mv_
 * notification when ErrorCode is 1. A store reply rebuilds mHonorList and attaches a card VO to
 * each entry from the StaticDataModel looked up at construction.
 */
using Game.FrameWork.Core;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class HonorModel : Model, INoticeResponder
{
    public const string NAME = "HonorModel";
	private List<HonorVO> mHonorList;
	private StaticDataModel mStaticDataModel;
	
   public List<HonorVO> honorList
	{
		get{
			return mHonorList;
		}
	}
	
	public HonorModel()
		: base() {
	
        mHonorList = new List<HonorVO>();
		// Looked up once here, so StaticDataModel has to be retrievable under this name before
		// this model is built; otherwise the as-cast leaves null for onGetHonorBack to use.
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        Common.facade.RegisterResponder(this);
	}

    private readonly IList<string> _noticeList = new string[]{
		"remote_notice_GetHonorStoreBack",
		"remote_notice_GetHonorExchangeBack",
	};

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
			case "remote_notice_GetHonorStoreBack":
				onGetHonorBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetHonorExchangeBack":
				onHonorExchangeBack(note.Body as RemoteMessageVO);
				break;
			
		}
	} 
	
	private void onGetHonorBack(RemoteMessageVO data) {
		GS2CGetHonorStoreBack msg = data.MsgData as GS2CGetHonorStoreBack;
		// The list is cleared before ErrorCode is checked, so a failed reply leaves it empty and
		// sends no notification.
		mHonorList.Clear();
		if(data.ErrorCode == 1) {
			for (int i = 0; i < msg.honorList.Count; i++){
				HonorVO vo = HonorVO.Parse(msg.honorList[i]);
				vo.cardVo = mStaticDataModel.InitCardVoById(vo.cardId);
				mHonorList.Add(vo);
			}
			Common.facade.SendNotification("mv_get_honor_succ");
		}
	}
	
	public void DoGetHonorAsk(){
		Common.gserver.Send(new C2GSGetHonorStoreAsk());
	}
	
	private void onHonorExchangeBack(RemoteMessageVO data){
		GS2CGetHonorExchangeBack msg = data.MsgData as GS2CGetHonorExchangeBack;
		if(data.ErrorCode == 1) {
			List<int> list = new List<int>();
			// The exchanged id goes out as a one-item list; mHonorList itself is not updated by
			// this reply.
			list.Add(msg.id);
			Common.facade.SendNotification("mv_get_honor_exchange_succ", list);
		}
	}
	
	public void DoHonorExchangeAsk(int id, int type){
		Common.gserver.Send(new C2GSGetHonorExchangeAsk(id, type));
	}
}
