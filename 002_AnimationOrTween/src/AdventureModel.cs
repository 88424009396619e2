/*
 * Keeps the client's copy of adventure state and exchanges request and reply messages with the
 * game server. Each Do...Ask method only sends a request. The matching reply arrives later as a
 * notice, which NotifyHandler routes by type to a private handler. That handler updates the public
 * fields or the ghost ship where the reply carries state, then posts an mv_ notice for views.
 * Handlers act only when ErrorCode is 1; any other code leaves state untouched and posts nothing.
 */
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class AdventureModel : Model, INoticeResponder 
{
	public const string NAME = "AdventureModel";
	public int times;
	public int cd;
	public int chapter;
	public int fight;
	private GhostShipVO mGhostShip;
	private List<AdventItemVO> mAdventItemVOList;
	/// <summary>
	/// Notice types this model answers. NotifyHandler's switch uses the same strings, so a type
	/// added here needs a case there as well.
	/// </summary>
	private IList<string> _noticeList = new string[] { 
		"remote_notice_GetAdventDataBack",
		"remote_notice_GetRandomEmenyBack",
		"remote_notice_GetAdventFightBack",
		"remote_notice_GetAddAdventTimesCostBack",
		"remote_notice_GetAddAdventTimesBack"
	};
	public AdventureModel()
	{
		mAdventItemVOList = new List<AdventItemVO>();
		mGhostShip = new GhostShipVO();
		// Registration happens in the constructor, so replies reach this instance as soon as it
		// exists.
		Common.facade.RegisterResponder(this);
	}	
	
	public GhostShipVO ghostShip
	{
		get
		{
			return mGhostShip;
		}
	}
	
	public List<AdventItemVO> AdventItemVOList
	{
		get
		{
			return mAdventItemVOList;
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
		case "remote_notice_GetAdventDataBack":
			onGetAdventDataBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetRandomEmenyBack":
			onGetRandomEmenyBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetAdventFightBack":
			onGetAdventFightBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetAddAdventTimesCostBack":
			onGetAddAdventTimesCost(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetAddAdventTimesBack":
			onGetAddAdventTimes(note.Body as RemoteMessageVO);
			break;
		}	
	}

	private void onGetAddAdventTimes(RemoteMessageVO data)
	{
		GS2CGetAddAdventTimesBack msg = data.MsgData as GS2CGetAddAdventTimesBack;
		if(data.ErrorCode == 1)
		{
			times = msg.times;
			Common.facade.SendNotification("mv_add_advent_times");
		}
	}

	public void DoGetAddAdventTimesAsk(int type)
	{
		C2GSGetAddAdventTimesAsk msg = new C2GSGetAddAdventTimesAsk(type);
		Common.gserver.Send(msg);
	}

	private void onGetAddAdventTimesCost(RemoteMessageVO data)
	{
		GS2CGetAddAdventTimesCostBack msg = data.MsgData as GS2CGetAddAdventTimesCostBack;
		if(data.ErrorCode == 1)
		{
			// The cost value beili travels as the notice body; the model keeps no copy of it.
			Common.facade.SendNotification("mv_add_advent_times_cost", msg.beili);
		}
	}

	public void DoGetAddAdventTimesCostAsk(int type)
	{
		C2GSGetAddAdventTimesCostAsk msg = new C2GSGetAddAdventTimesCostAsk(type);
		Common.gserver.Send(msg);
	}

	private void onGetAdventFightBack(RemoteMessageVO data)
	{
		GS2CGetAdventFightBack msg = data.MsgData as GS2CGetAdventFightBack;
		if(data.ErrorCode == 1)
		{
			// Cleared first so that a reply without ghost ship data leaves ghostShip null instead
			// of keeping the previous one; readers must handle null after a fight reply.
			mGhostShip = null;
			if(msg.ghostship != null)
			{
				mGhostShip = GhostShipVO.Parse(msg.ghostship);
			}
			Common.facade.SendNotification("mv_get_advent_firght_back");
		}
	}

	private void onGetRandomEmenyBack(RemoteMessageVO data)
	{
		GS2CGetRandomEmenyBack msg = data.MsgData as GS2CGetRandomEmenyBack;
		if(data.ErrorCode == 1)
		{
			fight = msg.emenyid;
			times = msg.times;			
			Common.facade.SendNotification("mv_get_random_emeny_data_back");
		}
	}

	private void onGetAdventDataBack(RemoteMessageVO data)
	{
		GS2CGetAdventDataBack msg = data.MsgData as GS2CGetAdventDataBack;
		if(data.ErrorCode == 1)
		{
			times = msg.times;
			// cd takes the reply's explore value.
			cd = msg.explore;
			chapter = msg.chapter;
			fight = msg.fight;
			Common.facade.SendNotification("mv_get_advent_data_back");
		}
	}

	public void DoGetAdventDataAsk()
	{
		C2GSGetAdventDataAsk msg = new C2GSGetAdventDataAsk();
		Common.gserver.Send(msg);
	}

	public void DoGetAdventFirghtAsk()
	{
		C2GSGetAdventFightAsk msg = new C2GSGetAdventFightAsk();
		Common.gserver.Send(msg);
	}

	public void DoGetRandomEmenyAsk()
	{
		// Sends the chapter held from the last adventure data reply, so DoGetAdventDataAsk should
		// have completed first; before that, chapter is 0.
		C2GSGetRandomEmenyAsk msg = new C2GSGetRandomEmenyAsk(chapter);
		Common.gserver.Send(msg);
	}
}
