/*
 * Caches which card and rune illustrations and which head icons the player has, and applies head
 * changes. It pairs request senders with reply handlers routed through NotifyHandler. Each handler
 * acts only on ErrorCode 1, then stores data and posts an mv_ notice. A head change reply writes
 * straight into the PlayerModel fetched at construction, so that model must already be registered
 * when this one is created.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class IllustrationsModel : Model, INoticeResponder 
{
	public const string NAME = "IllustrationsModel";
	/// <summary>
	/// Null until the first successful card reply; the reply's list is then stored by reference.
	/// </summary>
	private List<int> mCardIdList;
	private List<int> mRuneIdList;
	//key是icon的ID value是模型的ID
	public Dictionary<int,int> mHeadDic;
	private PlayerModel mPlayerModel;
	public List<CardVO> listCardVo;
	public List<CardVO> listHeadVo;
	public List<RuneStaticVO> listRuneVo;
	private IList<string> _noticeList = new string[] { 
		"remote_notice_GetCardIllustrationBack",
		"remote_notice_GetRuneIllustrationBack",
		"remote_notice_GetSelfHeadBack",
		"remote_notice_GetHeadChangeBack"
	};

	public IllustrationsModel()
	{
		// Looked up once here, so PlayerModel must be registered before this constructor runs.
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		listCardVo = new List<CardVO>();
		listHeadVo = new List<CardVO>();
		listRuneVo = new List<RuneStaticVO>();
		mHeadDic = new Dictionary<int, int>();
		Common.facade.RegisterResponder(this);
	}

	public List<int> cardIdList
	{
		get
		{
			return mCardIdList;
		}
	}

	public List<int> runeIdList
	{
		get
		{
			return mRuneIdList;
		}
	}

	public Dictionary<int,int> headDic
	{
		get
		{
			return mHeadDic;
		}
	}

	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
	{
		switch(note.Type)
		{
			case "remote_notice_GetCardIllustrationBack":
				onGetCardIllustrationBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetRuneIllustrationBack":
				onGetRuneIllustrationBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetSelfHeadBack":
				onGetSelfHeadBack(note.Body as RemoteMessageVO);
				break;
			case "remote_notice_GetHeadChangeBack":
				onGetHeadChangeBack(note.Body as RemoteMessageVO);
				break;
		}	
	}
	
	private void onGetCardIllustrationBack(RemoteMessageVO data)
	{
		GS2CGetCardIllustrationBack msg = data.MsgData as GS2CGetCardIllustrationBack;
		if(data.ErrorCode == 1)
		{
			mCardIdList = msg.listidx;
			Common.facade.SendNotification("mv_get_card_illustration_succ");
		}
	}
	
	public void DoGetCardIllustrationAsk()
	{
		C2GSGetCardIllustrationAsk msg = new C2GSGetCardIllustrationAsk();
		Common.gserver.Send(msg);
	}
	
	private void onGetRuneIllustrationBack(RemoteMessageVO data)
	{
		GS2CGetRuneIllustrationBack msg = data.MsgData as GS2CGetRuneIllustrationBack;
		if(data.ErrorCode == 1)
		{
			mRuneIdList = msg.listidx;
			Common.facade.SendNotification("mv_get_rune_Illustration_succ");
		}
	}
	
	public void DoGetRuneIllustrationAsk()
	{
		C2GSGetRuneIllustrationAsk msg = new C2GSGetRuneIllustrationAsk();
		Common.gserver.Send(msg);
	}
	
	private void onGetSelfHeadBack(RemoteMessageVO data)
	{
		GS2CGetSelfHeadBack msg = data.MsgData as GS2CGetSelfHeadBack;
		if(data.ErrorCode == 1)
		{
			// Cleared first so the dictionary mirrors only the latest reply. Dictionary.Add throws
			// if one reply repeats a faceId, and the success notice is then not posted.
			mHeadDic.Clear();
			for(int i = 0; i < msg.listidx.Count; i++)
			{
				mHeadDic.Add(msg.listidx[i].faceId, msg.listidx[i].superId);
			}
			Common.facade.SendNotification("mv_get_self_head_succ");
		}
	}
	
	public void DoGetSelfHeadAsk()
	{
		C2GSGetSelfHeadAsk msg = new C2GSGetSelfHeadAsk();
		Common.gserver.Send(msg);
	}
	
	private void onGetHeadChangeBack(RemoteMessageVO data)
	{
		GS2CGetHeadChangeBack msg = data.MsgData as GS2CGetHeadChangeBack;
		if(data.ErrorCode == 1)
		{
			// Only the local headId changes, and it takes the reply's avatar value.
			mPlayerModel.playerVO.headId = msg.avatar;
			Common.facade.SendNotification("mv_get_head_change_succ");
		}
	}
	
	public void DoGetHeadChangeAsk(int id)
	{
		// The id is sent as given; headId changes only when the reply arrives.
		C2GSGetHeadChangeAsk msg = new C2GSGetHeadChangeAsk(id);
		Common.gserver.Send(msg);
	}
}
