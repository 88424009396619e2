/*
 * Keeps the prestige store: a prestige total and a list of PrestigeVO entries. A successful store
 * reply replaces both, and a successful buy reply swaps in the updated entry that has the same Id.
 * Requests go out through the DoGet...Ask methods, and views learn of results through mv_
 * notifications.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class PrestigeModel : Model, INoticeResponder
{
    public const string NAME = "PrestigeModel";
	private List<PrestigeVO> mPrestigeVOList;
	public int Prestiges;
	public StaticDataModel mStaticDataModel
	{
	    get;set;
	}

    public List<PrestigeVO> PrestigeVOList
	{
		get{
			return mPrestigeVOList;
		}
	}
	
	public PrestigeModel()
		: base() {
		mPrestigeVOList = new List<PrestigeVO>();
        Common.facade.RegisterResponder(this);
	}

       readonly IList<string> _noticeList = new string[]{
		"remote_notice_GetPrestigeBuyBack",
		"remote_notice_GetPrestigeStoreBack",
	};

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
			case "remote_notice_GetPrestigeStoreBack":
				onGetPrestigeStoreBack(note.Body as RemoteMessageVO);
				break;
            case "remote_notice_GetPrestigeBuyBack":
                onGetPrestigeBuyBack(note.Body as RemoteMessageVO);
                break;
		}
	}
    private void onGetPrestigeBuyBack(RemoteMessageVO data)
    {
        GS2CGetPrestigeBuyBack msg = data.MsgData as GS2CGetPrestigeBuyBack;
        // Declared outside the loop so the index of the replaced entry can be sent; when no Id
        // matches, the list stays as it was and the sent index equals mPrestigeVOList.Count.
        int index = 0;
        if (data.ErrorCode == 1)
        {
			for (index = 0; index < mPrestigeVOList.Count; index ++)
			{
				// Only the first entry with a matching Id is replaced.
				if(mPrestigeVOList[index].Id == msg.prestige.id)
				{
					mPrestigeVOList[index] = PrestigeVO.Parse(msg.prestige);
					break;
				}
			}
			Common.facade.SendNotification("mv_get_prestige_buy_succ", index);
        
		}
    }
	private void onGetPrestigeStoreBack(RemoteMessageVO data) {
		GS2CGetPrestigeStoreBack msg = data.MsgData as GS2CGetPrestigeStoreBack;
        if (data.ErrorCode == 1)
        {
			// Prestiges changes only on a successful store reply.
			Prestiges = msg.prestige;
			
			mPrestigeVOList.Clear();
			foreach (StPrestige stBase in msg.PrestigeList)
			{
				mPrestigeVOList.Add(PrestigeVO.Parse(stBase));
			}
			Common.facade.SendNotification("mv_get_prestige_succ");
			
		}
	}

	public void DoGetPrestigeStoreAsk(){
		Common.gserver.Send(new C2GSGetPrestigeStoreAsk());
	}

	public void DoGetPrestigeBuyAsk(int cardId, int type) {
		Common.gserver.Send(new C2GSGetPrestigeBuyAsk(cardId, type));
	}
}
