/*
 * Keeps the client's copy of map and node progress and fills it from server replies. Do* methods
 * only send requests. Replies come back as notices, NotifyHandler routes each one by type, and the
 * matching handler merges the data into mMapDic (map id to MapInfoVO, each with its own node
 * dictionary) before it sends a notice to the views. Handlers change state only when ErrorCode is
 * 1. Several handlers index mMapDic and nodeDic directly, so the maps and nodes they name must
 * already be stored through map-data or push replies, or the indexer throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Message.Map;

public class MapModel : Model, INoticeResponder
{
	public const string NAME = "MapModel";
	
	private Dictionary<int,MapInfoVO> mMapDic;
 	
 	private BattleRewardVO mBattleReward;
 	
 	private StaticDataModel mStaticDataModel;
 	
 	private	List<NodeCardVO> mNodeCardList;
 	
 	public int mCurMapId = 1;
 	
 	public List<NodeCardVO> nodeCardList
 	{
 		get
 		{
 			return mNodeCardList;
 		}
 	}
 	
 	private int mMapMode = 1;
 	
 	public int mapMode = 1;
	
	/// <summary>
	/// NotifyHandler receives only these types, so a reply added here also needs a case in its
	/// switch.
	/// </summary>
	private IList<string> _noticeList = new string[] 
	{
		NoticeConst.remote_notice_GetMapDataBack,
		NoticeConst.remote_notice_GetViewMapCardRewardsBack,
		NoticeConst.remote_notice_GetMapCardRewardsBack,
		NoticeConst.remote_notice_GetBattleResultBack,
		NoticeConst.remote_notice_GetNodePushBack,
		NoticeConst.remote_notice_GetMapPushBack,
		NoticeConst.remote_notice_GetMapInvadeBack
	};
	
	public MapModel():base()
	{
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		mMapDic = new Dictionary<int, MapInfoVO>();
		mBattleReward = new BattleRewardVO();
		mNodeCardList = new List<NodeCardVO>();
		Common.facade.RegisterResponder(this);
	}
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	/// <summary>
	/// Each branch casts Body with as, so a body of another type reaches the handler as null.
	/// </summary>
	public void NotifyHandler (INotification note)
	{
		switch(note.Type)
		{
			case NoticeConst.remote_notice_GetMapDataBack: onGetMapDataBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetViewMapCardRewardsBack:onGetViewMapCardRewardsBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetMapCardRewardsBack:onGetMapCardRewardsBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetBattleResultBack:onGetBattleResultBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetNodePushBack:onGetNodePushBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetMapPushBack:onGetMapPushBack(note.Body as RemoteMessageVO);break;
			case NoticeConst.remote_notice_GetMapInvadeBack:onGetMapInvadeBack(note.Body as RemoteMessageVO);break;	
		}
	}
	
	/// <summary>
	/// On success it sends the rewarded cardId as a string; a failure sends nothing.
	/// </summary>
	private void onGetMapCardRewardsBack(RemoteMessageVO data)
	{
		GS2CGetMapCardRewardsBack mess = data.MsgData as GS2CGetMapCardRewardsBack;
		if(data.ErrorCode == 1)
		{
			string idx = mess.cardId.ToString();
			Common.facade.SendNotification(NoticeConst.mv_get_mapcard_reward,idx);
		}
	}
	
	public void DoGetMapCardRewardsAsk(int mapId,List<int> idx)
	{
		Common.gserver.Send(new C2GSGetMapCardRewardsAsk(mapId,idx));
	}
	
	/// <summary>
	/// On success it replaces nodeCardList with the reply's cards and sends ignorenum as a string.
	/// Any other code sends the close notice instead and leaves nodeCardList as it was.
	/// </summary>
	private void onGetViewMapCardRewardsBack(RemoteMessageVO data)
	{
		GS2CGetViewMapCardRewardsBack mess = data.MsgData as GS2CGetViewMapCardRewardsBack;
		if(data.ErrorCode == 1)
		{
			string num = mess.ignorenum.ToString();
			mNodeCardList.Clear();
			for (int i = 0; i < mess.cards.Count; i++)
			{
				mNodeCardList.Add(NodeCardVO.Parse(mess.cards[i]));	
			}
			
			Common.facade.SendNotification(NoticeConst.mv_get_view_mapcard_reward,num);
		}
		else
		{
			Common.facade.SendNotification(NoticeConst.mv_close_mapcard_reward);
		}
	}
	
	public void DoGetViewMapCardRewardsAsk(int mapId)
	{
		Common.gserver.Send(new C2GSGetViewMapCardRewardsAsk(mapId));
	}
	
	/// <summary>
	/// A map or node seen for the first time is stored as parsed, which leaves isOpen false. One
	/// already known gets isOpen set to true and only some fields overwritten: curStar and income
	/// on maps, and energy, star and isInvade on nodes.
	/// </summary>
	private void onGetMapDataBack(RemoteMessageVO data)
	{
		GS2CGetMapDataBack mess = data.MsgData as GS2CGetMapDataBack;
		if(data.ErrorCode == 1)
		{
			for (int i = 0; i < mess.mapList.Count; i++)
			{
				MapInfoVO mapinfovo = MapInfoVO.Parse(mess.mapList[i]);
				if (!mMapDic.ContainsKey(mapinfovo.mapId))
				{
					mMapDic.Add(mapinfovo.mapId,mapinfovo);
				}
				else
				{
					mMapDic[mapinfovo.mapId].isOpen = true;
					mMapDic[mapinfovo.mapId].curStar = mapinfovo.curStar;
					mMapDic[mapinfovo.mapId].income = mapinfovo.income;
				}
				
 				// invadeNum counts only the nodes listed in this reply, not every node in nodeDic.
 				// For example, a reply with three nodes, two of them with isInvade 1, sets
 				// invadeNum to 2 even when older invaded nodes are stored.
 				NodeInfoVO nodeinfo = null;
 				int invadenum = 0;
				for (int j = 0; j < mess.mapList[i].nodes.Count; j++)
				{
					nodeinfo = NodeInfoVO.Parse(mess.mapList[i].nodes[j]);
					nodeinfo.mapId = mapinfovo.mapId;
					if (!mMapDic[mapinfovo.mapId].nodeDic.ContainsKey(nodeinfo.nodeId))
					{
						mMapDic[mapinfovo.mapId].nodeDic.Add(nodeinfo.nodeId,nodeinfo);
					}
					else
					{
						mMapDic[mapinfovo.mapId].nodeDic[nodeinfo.nodeId].isOpen = true;
						mMapDic[mapinfovo.mapId].nodeDic[nodeinfo.nodeId].energy = nodeinfo.energy;
						mMapDic[mapinfovo.mapId].nodeDic[nodeinfo.nodeId].star = nodeinfo.star;
						mMapDic[mapinfovo.mapId].nodeDic[nodeinfo.nodeId].isInvade = nodeinfo.isInvade;
					}
					
					if(nodeinfo.isInvade == 1)
					{
						invadenum++;
					}
				}
				mMapDic[mapinfovo.mapId].invadeNum = invadenum;
			}
			Common.facade.SendNotification(NoticeConst.mv_get_map_data_back);
		}
	}
	
	public void DoGetMapDataAsk(int mode)
	{
		Common.gserver.Send(new C2GSGetMapDataAsk(mode));
	}
	
	public void DoGetMapBattleAsk(int mapId,int nodeId)
	{						
		Common.gserver.Send(new C2GSGetMapBattleAsk(mapId,nodeId));
	}
	
	/// <summary>
	/// Updates the stored map and node, then recounts invadeNum over all of that map's stored
	/// nodes. The body is a one-item list holding the key mapId_nodeId; for example, map 3 and node
	/// 12 give 3_12.
	/// </summary>
	private void onGetBattleResultBack(RemoteMessageVO data)
	{
		GS2CGetBattleResultBack mess = data.MsgData as GS2CGetBattleResultBack;
		if(data.ErrorCode == 1 && mess.result != null)
		{
			mMapDic[mess.result.mapId].curStar = mess.result.curStar;
			mMapDic[mess.result.mapId].income = mess.result.income;
			mMapDic[mess.result.mapId].nodeDic[mess.result.id].star = mess.result.nodeStar;
			mMapDic[mess.result.mapId].nodeDic[mess.result.id].isInvade = mess.result.isInvade;
			int invadenum = 0;
			foreach (NodeInfoVO _nodeinfovo in mMapDic[mess.result.mapId].nodeDic.Values)
			{
				if (_nodeinfovo.isInvade == 1)
				{
					invadenum++;
				}
			}
			mMapDic[mess.result.mapId].invadeNum = invadenum;
			List<string> lst = new List<string>(){mess.result.mapId.ToString() + "_" + mess.result.id.ToString()};
			Common.facade.SendNotification(NoticeConst.mv_get_result_back,lst);
		}
	}
	
	/// <summary>
	/// Adds each pushed node as open with its energy, but only if its id is new; a node already
	/// stored keeps its old energy. The map must already be in mMapDic. Each mapId_nodeId key is
	/// collected once, in push order.
	/// </summary>
	private void onGetNodePushBack(RemoteMessageVO data)
	{
		GS2CGetNodePushBack mess = data.MsgData as GS2CGetNodePushBack;
		NodePushVO nodepushvo = null;
		List<string> lst = new List<string>();
		if(data.ErrorCode == 1)
		{
			nodepushvo = new NodePushVO();
			for (int i = 0; i < mess.nodepush.Count; i++)
			{
				nodepushvo = NodePushVO.Parse(mess.nodepush[i]);
				NodeInfoVO _nodeinfovo = new NodeInfoVO();
				_nodeinfovo.mapId = nodepushvo.mapId;
				_nodeinfovo.nodeId = nodepushvo.id;
				_nodeinfovo.isOpen = true;
				_nodeinfovo.energy = nodepushvo.energy;
				if (!mMapDic[nodepushvo.mapId].nodeDic.ContainsKey(_nodeinfovo.nodeId))
				{
					mMapDic[nodepushvo.mapId].nodeDic.Add(_nodeinfovo.nodeId,_nodeinfovo);
				}
				if (!lst.Contains(nodepushvo.mapId.ToString() + "_" + nodepushvo.id.ToString()))
				{
					lst.Add(nodepushvo.mapId.ToString() + "_" + nodepushvo.id.ToString());
				}
			}
			Common.facade.SendNotification(NoticeConst.mv_get_node_push_back,lst);
		}
	}
	
	/// <summary>
	/// A map id not yet known is added as an empty MapInfoVO, and every listed map then gets isOpen
	/// set to true. The id list sent on keeps the reply's order and any repeats.
	/// </summary>
	private void onGetMapPushBack(RemoteMessageVO data)
	{
		GS2CGetMapPushBack mess = data.MsgData as GS2CGetMapPushBack;
		if(data.ErrorCode == 1)
		{
			List<int> mapList = new List<int>();
			for (int i = 0; i < mess.mapList.Count; i++)
			{
				MapInfoVO mapinfovo = new MapInfoVO();
				mapinfovo.mapId = mess.mapList[i];
				if (!mMapDic.ContainsKey(mapinfovo.mapId))
				{
					mMapDic.Add(mapinfovo.mapId,mapinfovo);
				}
				mMapDic[mess.mapList[i]].isOpen = true;
				mapList.Add(mess.mapList[i]);
			}
			Common.facade.SendNotification(NoticeConst.mv_get_map_push_back,mapList);
		}
	}
	
	/// <summary>
	/// Each entry marks its node invaded and sets the map's income to 0, then recounts invadeNum
	/// over all of that map's stored nodes. Two entries on one map therefore recount twice, with
	/// the same final result.
	/// </summary>
	private void onGetMapInvadeBack(RemoteMessageVO data)
	{
		GS2CGetMapInvadeBack mess = data.MsgData as GS2CGetMapInvadeBack;
		if(data.ErrorCode == 1)
		{
			InvadeVO invadevo = null;
			List<string> lst = new List<string>();
			for (int i = 0; i < mess.invadeList.Count; i++)
			{
				invadevo = InvadeVO.Parse(mess.invadeList[i]);
				mMapDic[invadevo.mapId].nodeDic[invadevo.nodeId].isInvade = 1;
				mMapDic[invadevo.mapId].income = 0;
				
				int invadenum = 0;
				foreach (NodeInfoVO _nodeinfovo in mMapDic[invadevo.mapId].nodeDic.Values)
				{
					if (_nodeinfovo.isInvade == 1)
					{
						invadenum++;
					}
				}
				mMapDic[invadevo.mapId].invadeNum = invadenum;
				
				if (!lst.Contains(invadevo.mapId.ToString() + "_" + invadevo.nodeId.ToString()))
				{
					lst.Add(invadevo.mapId.ToString() + "_" + invadevo.nodeId.ToString());
				}
			}
			Common.facade.SendNotification(NoticeConst.mv_get_map_invade_back,lst);
		}	
	}
	
	/// <summary>
	/// Returns the live dictionary, not a copy, so callers that change it change the model.
	/// </summary>
	public Dictionary<int, MapInfoVO> mapDic
	{
		get
		{
			return mMapDic;
		}
	}
	
	public BattleRewardVO battleReward
	{
		get
		{
			return mBattleReward;
		}
	}
}
