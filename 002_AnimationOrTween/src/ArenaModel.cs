/*
 * Keeps the client-side arena and PVP state and carries requests to the game server and replies
 * back to the views. Public Do...Ask methods send request messages through Common.gserver. Replies
 * come back as notifications named in _noticeList, and NotifyHandler routes each one to its
 * on...Back handler. Each handler acts only when the reply's ErrorCode is 1: it copies reply
 * fields into this model's fields and lists, then sends an mv_ notification so views can read the
 * updated state. The small VO classes at the end copy server structs into plain objects for those
 * lists.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Core;
using UnityEngine;

/// <summary>
/// Registers itself with Common.facade in its constructor, so it starts getting reply notifications
/// as soon as it is created.
/// </summary>
public class ArenaModel : Model, INoticeResponder
{
    public const string NAME = "ArenaModel";

    /// <summary>
    /// Written only by onGetPVPStateBack. It is read by operate and by the switch that marks
    /// PvpTypeVOList entries.
    /// </summary>
    public int pvpState;//pvp状态 -1-1表示匹配中 2--打这 3匹配战  4胜利
    /// <summary>
    /// Decides what team and iscaptain fall back to when onTeamChangeBack takes the player out of a
    /// PVP team. It is set from the PVP list reply, and from _flag1 when a team is created.
    /// </summary>
    public bool hasPmTeam;//true有组好的队伍
    /// <summary>
    /// Picks which of the first three PvpTypeVOList entries onGetPVPStateBack marks: 3 picks index
    /// 0, 4 picks index 1, 5 picks index 2, and any other value marks none.
    /// </summary>
    public int pvpStar;
    /// <summary>
    /// Copied into pvpId when a join, create-team or join-game reply succeeds. Callers must set it
    /// to the chosen arena before sending those requests.
    /// </summary>
    public int pathId;
    public string guildName = string.Empty;
    private bool mCanConfigRune;

    /// <summary>
    /// The pre* fields are reset to 0 on every PVP list reply and refilled only when that reply
    /// carries MyPvpInfo. With no previous-event info they read 0.
    /// </summary>
    public int prepvptype;//继续挑战当前pvpid
    public int premyrank;
    public int premywin;
    public int prepvpId;

    /// <summary>
    /// Also sent with the all-cards query and the battle report request. It is reset to 0 when the
    /// player quits a team or gives up a match.
    /// </summary>
    public int pvpId;//0 代表未开始，1--7 赛程
    public int pvpcd;  //为0 没有参加
    public int pvpnum; //
    public int item; //1有物品

    public int record;   //剩余历练次数
    public int team;   // 0 没有队伍 1 有队伍  2队伍已满
    public int iscaptain; //队长
    public int costcoin;  //花费金币
    public int costrmb; //花费宝石
    public int hirenum;   //可招募英雄个数
    public int hirejinbi; //操作完阿后金币
    public int hireyuanjia; //操作完后宝石
    public int ranktype;

    /// <summary>
    /// Stamped with Time.realtimeSinceStartup by the my-team, 1V1, exchange list, PVP list and
    /// TOP10 replies. It is one shared field, so the latest of those replies sets it, and elapsed
    /// time is measured from that reply.
    /// </summary>
    public float curTime;
    /// <summary>
    /// Created once and never replaced. Handlers clear and refill it in place, so the object
    /// returned by myTeamVO stays the one that gets updated.
    /// </summary>
    MyTeamVO mMyTeamVO;
    List<HireRewardVO> mHireRewardList;
    HireCardsListVO mHireCardsVO;
    List<HireCardVO> mHireCardList;

    PlayerModel mPlayerModel;
    StaticDataModel mStaticDataModel;
    List<RankTOP10ListVO> mRankTOP10VOList;
    List<PvpExchangeListVO> mPvpExchangeList;
    List<PvpTeamVO> mPvpTeamVOList;
    List<PvpTypeVO> mPvpTypeVOList;

    /// <summary>
    /// The notification names this model declares through NotificationList. A name needs an entry
    /// here and a matching case in NotifyHandler before its handler runs.
    /// </summary>
    private IList<string> _noticeList = new string[]
    {
        "remote_notice_GetPVPListBack",
        "remote_notice_GetPVPTOP10Back",
        "remote_notice_GetExchangeListBack",
        "remote_notice_GetTeamList1V1Back",
        "remote_notice_GetExchangeBack",
        "remote_notice_GetAllCardsBack",
        "remote_notice_GetJoinGameBack",
        "remote_notice_GetGiveUpMatchBack",
        "remote_notice_GiveupPVPTeamBack",
        "remote_notice_GetCreateTeamCostBack",
        "remote_notice_CreateTeamBack",
        "remote_notice_GetPVPTeamListBack",
        "remote_notice_GetPvpSearchBack",
        "remote_notice_GetMyPVPTeamBack",
        "remote_notice_GetHireCardsListBack",
        "remote_notice_GetRefreshHireCardsBack",
        "remote_notice_GetHireCardBack",
        "remote_notice_GetHireRewardListBack",
        "remote_notice_GetHireRewardBack",
        "remote_notice_GetPVPCardBack",
        "remote_notice_GetPVPCardSaveBack",
        "remote_notice_GetPVPRuneBack",
        "remote_notice_GetPVPRuneSaveBack",
        "remote_notice_GetPVPTeamViewBack",
        "remote_notice_KickPVPTeamBack",
        "remote_notice_JoinPVPTeamBack",
        "remote_notice_GetTeamChangeBack",
        "remote_notice_GetPvpBattleReportBack",

        "remote_notice_GetPVPStateBack"
    };

    /// <summary>
    /// Returns the same list instance each time, not a copy.
    /// </summary>
    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// Dispatches on note.Type. Names with no case are ignored. The body is cast with as, and each
    /// handler reads data.ErrorCode and data.MsgData directly, so the body must be a
    /// RemoteMessageVO.
    /// </summary>
    public void NotifyHandler(INotification note)
    {
        switch(note.Type)
        {
            case "remote_notice_GetPVPListBack":  //立刻请求竞技场的信息
                onGetPVPListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetPVPTOP10Back": //竞技场排行库
                onGetPVPTOP10Back(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetExchangeListBack": //请求兑换列表
                onGetExchangeListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetTeamList1V1Back":   //请求1VS1比赛队伍
                onGetTeamList1V1Back(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetExchangeBack": //请求兑换数量
                onGetExchangeBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetJoinGameBack": //请求参与比赛
                onGetJoinGameBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetGiveUpMatchBack"://请求1VS1放弃比赛
                onGetGiveUpMatchBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetCreateTeamCostBack"://请求创建队伍的花费
                onGetCreateTeamCostBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_CreateTeamBack": //请求创建队伍
                onCreateTeamBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetPVPTeamListBack": //请求PVP队伍列表
                onGetPVPTeamListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetPvpSearchBack"://请求搜寻PVP队伍
                onGetPvpSearchBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMyPVPTeamBack": //请求我的PVP队伍
                onGetMyPVPTeamBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHireCardsListBack"://请求雇佣英雄列表
                onGetHireCardsListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetRefreshHireCardsBack": //请求刷新
                onRefreshHireCardsBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHireCardBack": //请求雇佣英雄
                onHireCardBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHireRewardListBack"://请求雇佣奖励列表
                onHireRewardListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHireRewardBack"://请求领取雇佣奖励
                onHireRewardBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetAllCardsBack":
                onGetAllCardBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetPVPCardBack":
                onGetAllCardGroupBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetPVPCardSaveBack":
                onGetPVPCardSaveBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetPVPRuneBack":
                onGetPVPRuneBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetPVPRuneSaveBack":
                onGetPVPRuneSaveBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetPVPTeamViewBack":
                onGetPVPTeamViewBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GiveupPVPTeamBack":
                onGiveupPVPTeamBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_KickPVPTeamBack":
                onKickPVPTeamBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_JoinPVPTeamBack":
                onJoinPVPTeamBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetTeamChangeBack":
                onTeamChangeBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetPvpBattleReportBack":
                onGetBattleReportBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetPVPStateBack":
                onGetPVPStateBack(note.Body as RemoteMessageVO);
                break;
        }
    }

    /// <summary>
    /// True only for states 2, 3 and 4. It is false for -1, 1 and the default 0.
    /// </summary>
    public bool operate
    {
        get { return pvpState == 2 || pvpState == 3 || pvpState == 4; }
    }

    /// <summary>
    /// Derived from pvpId on every read. Ids 1, 4 and 7 give false, 2, 5 and 8 give true, and 3, 6
    /// and 9 give true only for a captain. Example: pvpId 6 with iscaptain 1 gives true, and with
    /// iscaptain 0 gives false. Any other pvpId, including 0, gives false. Each read also writes
    /// the result into mCanConfigRune.
    /// </summary>
    public bool canConfigRune
    {
        get
        {
            switch(pvpId)
            {
                case 1:
                case 4:
                case 7:
                    return mCanConfigRune = false;
                case 2:
                case 5:
                case 8:
                    return mCanConfigRune = true;
                case 3:
                case 6:
                case 9:
                    return mCanConfigRune = iscaptain == 1;
                default:
                    return mCanConfigRune = false ;
            }
        }
    }

    /// <summary>
    /// Set from the card group reply before its card list is built.
    /// </summary>
    int mCost;
    public int cost
    {
        get { return mCost; }
    }

    /// <summary>
    /// All lists and VOs are created before RegisterResponder, so handlers never find a null
    /// collection. Handlers later dereference mPlayerModel and mStaticDataModel, so both models
    /// must be retrievable from the facade when this runs.
    /// </summary>
    public ArenaModel()
    {
        mPvpTypeVOList = new List<PvpTypeVO>();
        mPvpExchangeList = new List<PvpExchangeListVO>();
        mRankTOP10VOList = new List<RankTOP10ListVO>();
        mPvpTeamVOList = new List<PvpTeamVO>();
        mHireRewardList = new List<HireRewardVO>();
        mMyTeamVO = new MyTeamVO();
        mHireCardList = new List<HireCardVO>();
        mHireCardsVO = new HireCardsListVO();
        Common.facade.RegisterResponder(this);
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
    }
    #region my team

    public MyTeamVO myTeamVO
    {
        get
        {
            return mMyTeamVO;
        }
    }

    /// <summary>
    /// Carries the type == 1 choice from DoCreateTeamAsk to onCreateTeamBack, which copies it into
    /// hasPmTeam and clears it. Only the most recent create request is remembered.
    /// </summary>
    private bool _flag1 = false;

    public void DoJoinPVPTeamAsk(int id)
    {
        Common.gserver.Send(new C2GSJoinPVPTeamAsk(id));
    }

    /// <summary>
    /// A successful join makes the player a member, not a captain, of the team in the arena held by
    /// pathId.
    /// </summary>
    private void onJoinPVPTeamBack(RemoteMessageVO data)
    {
        GS2CJoinPVPTeamBack receive = data.MsgData as GS2CJoinPVPTeamBack;
        if(data.ErrorCode == 1)
        {
            pvpId = pathId;
            team = 1;
            iscaptain = 0;
            Common.facade.SendNotification("mv_get_join_pvp_team_succ");
        }
    }

    public void DoKickPVPTeamAsk(int id)
    {
        Common.gserver.Send(new C2GSKickPVPTeamAsk(id));
    }

    /// <summary>
    /// Sends only the success notification. The local roster in mMyTeamVO is not changed here.
    /// </summary>
    private void onKickPVPTeamBack(RemoteMessageVO data)
    {
        GS2CKickPVPTeamBack receive = data.MsgData as GS2CKickPVPTeamBack;
        if(data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_pvp_kick_succ");
        }
    }

    public void DoGiveupPVPTeamAsk()
    {
        Common.gserver.Send(new C2GSGiveupPVPTeamAsk());
    }

    /// <summary>
    /// Team and captain flags are taken from the server reply rather than worked out locally. pvpId
    /// goes back to 0.
    /// </summary>
    void onGiveupPVPTeamBack(RemoteMessageVO data)
    {
        GS2CGiveupPVPTeamBack receive = data.MsgData as GS2CGiveupPVPTeamBack;
        if(data.ErrorCode == 1)
        {
            pvpId = 0;
            team = receive.team;
            iscaptain = receive.iscaptain;
            Common.facade.SendNotification("mv_get_quit_team_succ");
        }
    }

    /// <summary>
    /// Sends [playerId, type] to views whatever the type. Type 0 changes nothing. Types 1 and 2
    /// remove that player from the roster. Type 1 for the local player, and type 3 for anyone, also
    /// clear pvpId and reset the team flags from hasPmTeam. Example: type 1 with the player's own
    /// id and hasPmTeam true leaves pvpId 0, team 1, iscaptain 1.
    /// </summary>
    private void onTeamChangeBack(RemoteMessageVO data)
    {
        GS2CGetTeamChangeBack receive = data.MsgData as GS2CGetTeamChangeBack;
        if(data.ErrorCode == 1)
        {
            var argList = new List<int>();
            argList.Add(receive.playerId);
            argList.Add(receive.type);
            switch(receive.type)
            {
                case 0:

                    break;
                case 1:
                case 2:
                    // The break right after Remove stops the loop before the shifted indices are
                    // visited, so only the first matching player is removed.
                    for(int i = 0; i < mMyTeamVO.playerlist.Count; i++)
                    {
                        if(mMyTeamVO.playerlist[i].playerid == receive.playerId)
                        {
                            mMyTeamVO.playerlist.Remove(mMyTeamVO.playerlist[i]);
                            break;
                        }
                    }
                    // Only type 1 aimed at this player resets local team state. Type 2 only
                    // changes the roster.
                    if(receive.type == 1 && receive.playerId == mPlayerModel.baseProps.playerId)
                    {
                        pvpId = 0;
                        if(hasPmTeam)
                        {
                            team = 1;
                            iscaptain = 1;
                        }
                        else
                        {
                            team = 0;
                            iscaptain = 0;
                        }
                    }
                    break;
                // Type 3 resets local team state without checking playerId.
                case 3:
                    pvpId = 0;
                    if(hasPmTeam)
                    {
                        team = 1;
                        iscaptain = 1;
                    }
                    else
                    {
                        team = 0;
                        iscaptain = 0;
                    }
                    break;
            }
            Common.facade.SendNotification("mv_pvp_team_change_back", argList);
        }
    }
    #endregion

    #region hire team

    /// <summary>
    /// These getters return the live lists. Handlers clear and refill them in place, and anything a
    /// caller adds is lost on the next reply.
    /// </summary>
    public List<HireRewardVO> hireRewardList
    {
        get { return mHireRewardList; }
    }
    public HireCardsListVO hireCardsVO
    {
        get { return mHireCardsVO; }
    }
    public List<HireCardVO> hireCardVOList
    {
        get { return mHireCardList; }
    }
    public List<RankTOP10ListVO> RankTOP10VOList
    {
        get { return mRankTOP10VOList; }
    }
    public List<PvpExchangeListVO> PvpExchangeList
    {
        get { return mPvpExchangeList; }
    }
    public List<PvpTeamVO> PvpTeamVOList
    {
        get { return mPvpTeamVOList; }
    }
    public List<PvpTypeVO> PvpTypeVOList
    {
        get { return mPvpTypeVOList; }
    }

    public void DoHireRewardListAsk()
    {
        Common.gserver.Send(new C2GSGetHireRewardlistAsk());
    }

    /// <summary>
    /// weekcost is shared through mHireCardsVO with the hire list and refresh replies, so whichever
    /// of them arrived last sets it.
    /// </summary>
    void onHireRewardListBack(RemoteMessageVO data)
    {
        GS2CGetHireRewardListBack receive = data.MsgData as GS2CGetHireRewardListBack;
        if(data.ErrorCode == 1)
        {
            mHireCardsVO.weekcost = receive.weekcost;
            mHireRewardList.Clear();
            foreach(var vo in receive.rewardlist)
            {
                mHireRewardList.Add(HireRewardVO.Parse(vo));
            }
            Common.facade.SendNotification("mv_get_hire_reward_list_succ");
        }
    }

    public void DoGetHireRewardAsk(int id)
    {
        Common.gserver.Send(new C2GSGetHireRewardAsk(id));
    }

    void onHireRewardBack(RemoteMessageVO data)
    {
        GS2CGetHireRewardBack receive = data.MsgData as GS2CGetHireRewardBack;
        if(data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_hire_reward_succ", receive.id);
        }
    }

    public void DoHireCardAsk(int id)
    {
        Common.gserver.Send(new C2GSGetHireCardAsk(id));
    }

    /// <summary>
    /// Stores the coin and gem totals reported after hiring. mHireCardList is left unchanged.
    /// </summary>
    void onHireCardBack(RemoteMessageVO data)
    {
        GS2CGetHireCardBack receive = data.MsgData as GS2CGetHireCardBack;
        if(data.ErrorCode == 1)
        {
            hirejinbi = receive.hireJinbi;
            hireyuanjia = receive.hireYuanjia;
            Common.facade.SendNotification("mv_get_hire_card_succ");
        }
    }

    public void DoRefreshHireCardsAsk(int type)
    {
        Common.gserver.Send(new C2GSGetRefreshHireCardsAsk(type));
    }

    /// <summary>
    /// The count goes into hirenum, while the hire list reply writes mHireCardsVO.num instead. The
    /// two counts are kept in separate fields.
    /// </summary>
    void onRefreshHireCardsBack(RemoteMessageVO data)
    {
        GS2CGetRefreshHireCardsBack receive = data.MsgData as GS2CGetRefreshHireCardsBack;
        if(data.ErrorCode == 1)
        {
            mHireCardList.Clear();
            hirenum = receive.num;
            mHireCardsVO.weekcost = receive.weekcost;
            foreach(var vo in receive.hirelist)
            {
                mHireCardList.Add(HireCardVO.Parse(vo));
            }
            Common.facade.SendNotification("mv_get_refresh_hire_card_succ");
        }
    }

    public void DoGetHireCardsListAsk()
    {
        Common.gserver.Send(new C2GSGetHireCardsListAsk());
    }

    /// <summary>
    /// Fills num, weekcost and hiretype on the shared mHireCardsVO, then rebuilds mHireCardList
    /// from hirelist.
    /// </summary>
    void onGetHireCardsListBack(RemoteMessageVO data)
    {
        GS2CGetHireCardsListBack receive = data.MsgData as GS2CGetHireCardsListBack;
        if(data.ErrorCode == 1)
        {
            mHireCardList.Clear();
           
            mHireCardsVO.num = receive.num;
            mHireCardsVO.weekcost = receive.weekcost;
            mHireCardsVO.hiretype = receive.hiretype;
            foreach(var vo in receive.hirelist)
            {
                mHireCardList.Add(HireCardVO.Parse(vo));
            }
            Common.facade.SendNotification("mv_get_hire_card_list_succ");
        }
    }
    #endregion

    #region ArenaProxy_public_interface
    public void DoGetMyPVPTeamAsk()
    {
        Common.gserver.Send(new C2GSGetMyPVPTeamAsk());
    }

    /// <summary>
    /// On success every team field is overwritten and the roster rebuilt. On any other ErrorCode
    /// the previous team data stays as it was and mv_get_pvp_error is sent.
    /// </summary>
    void onGetMyPVPTeamBack(RemoteMessageVO data)
    {
        GS2CGetMyPVPTeamBack receive = data.MsgData as GS2CGetMyPVPTeamBack;
        if(data.ErrorCode == 1)
        {
            mMyTeamVO.playerlist.Clear();
            mMyTeamVO.guild = receive.guild;
            mMyTeamVO.teamid = receive.teamId;
            mMyTeamVO.name = receive.name;
            mMyTeamVO.caption = receive.caption;
            mMyTeamVO.pvpid = receive.pvpId;
            mMyTeamVO.pvptype = receive.pvptype;
            mMyTeamVO.cd = receive.pvpcd;
            curTime = Time.realtimeSinceStartup;
            foreach(var vo in receive.playerlist)
            {
                mMyTeamVO.playerlist.Add(MyTeamPlayerVO.Parse(vo));
            }
            Common.facade.SendNotification("mv_get_pvp_myteam_succ");
        }
        else
        {
            Common.facade.SendNotification("mv_get_pvp_error");
        }
    }

    public void DoGetPvpSearchAsk(int pvpId, string key)
    {
        Common.gserver.Send(new C2GSGetPvpSearchAsk(pvpId, key));
    }

    /// <summary>
    /// Shares mPvpTeamVOList with the team list reply, so whichever of the two arrives last
    /// replaces the other's results.
    /// </summary>
    void onGetPvpSearchBack(RemoteMessageVO data)
    {
        GS2CGetPvpSearchBack receive = data.MsgData as GS2CGetPvpSearchBack;
        if(data.ErrorCode == 1)
        {
            mPvpTeamVOList.Clear();
            for(int i = 0; i < receive.pvpTeamList.Count; i++)
            {
                mPvpTeamVOList.Add(PvpTeamVO.Parse(receive.pvpTeamList[i]));
            }
            Common.facade.SendNotification("mv_get_team_search_succ");
        }
    }

    public void DoGetPVPTeamListAsk(int pvpId)
    {
        Common.gserver.Send(new C2GSGetPVPTeamListAsk(pvpId));
    }

    /// <summary>
    /// Like the search reply, but it sends its own success notification and also reports errors.
    /// </summary>
    void onGetPVPTeamListBack(RemoteMessageVO data)
    {
        GS2CGetPVPTeamListBack receive = data.MsgData as GS2CGetPVPTeamListBack;
        if(data.ErrorCode == 1)
        {
            mPvpTeamVOList.Clear();
            for(int i = 0; i < receive.pvpTeamList.Count; i++)
            {
                mPvpTeamVOList.Add(PvpTeamVO.Parse(receive.pvpTeamList[i]));
            }
            Common.facade.SendNotification("mv_get_pvp_team_list_succ");
        }
        else
        {
            Common.facade.SendNotification("mv_get_pvp_error");
        }
    }

    /// <summary>
    /// _flag1 is set before sending so that onCreateTeamBack knows whether this request used type
    /// 1.
    /// </summary>
    public void DoCreateTeamAsk(int id, int type, string name)
    {
        _flag1 = type == 1;
        Common.gserver.Send(new C2GSCreateTeamAsk(id, type, name));
    }

    /// <summary>
    /// The creator becomes captain of a team in the arena held by pathId, and hasPmTeam takes the
    /// remembered type choice.
    /// </summary>
    void onCreateTeamBack(RemoteMessageVO data)
    {
        GS2CCreateTeamBack receive = data.MsgData as GS2CCreateTeamBack;
        if(data.ErrorCode == 1)
        {
            pvpId = pathId;
            team = 1;
            iscaptain = 1;
            hasPmTeam = _flag1;
            _flag1 = false;
            Common.facade.SendNotification("mv_get_create_team_succ");
        }
    }

    public void DoGetCreateTeamCostAsk()
    {
        Common.gserver.Send(new C2GSGetCreateTeamCostAsk());
    }

    void onGetCreateTeamCostBack(RemoteMessageVO data)
    {
        GS2CGetCreateTeamCostBack receive = data.MsgData as GS2CGetCreateTeamCostBack;
        if(data.ErrorCode == 1)
        {
            costcoin = receive.coin;
            costrmb = receive.rmb;
            Common.facade.SendNotification("mv_get_team_cost_succ");
        }
    }

    public void DoGetJoinGameAsk(int pvpid)
    {
        Common.gserver.Send(new C2GSGetJoinGameAsk(pvpid));
    }

    /// <summary>
    /// Joining a match also sets team 1 and captain 1, so the player is treated as the captain of
    /// their own entry.
    /// </summary>
    void onGetJoinGameBack(RemoteMessageVO data)
    {
        GS2CGetJoinGameBack receive = data.MsgData as GS2CGetJoinGameBack;
        if(data.ErrorCode == 1)
        {
            pvpId = pathId;
            team = 1;
            iscaptain = 1;
            Common.facade.SendNotification("mv_get_pvp_join_succ");
        }
    }

    public void DoGetTeamList1V1Ask(int i)
    {
        Common.gserver.Send(new C2GSGetTeamList1V1Ask(i));
    }

    /// <summary>
    /// Stores the cooldown and team count and stamps curTime, so the cooldown can be counted down
    /// from this reply.
    /// </summary>
    void onGetTeamList1V1Back(RemoteMessageVO data)
    {
        GS2CGetTeamList1V1Back receive = data.MsgData as GS2CGetTeamList1V1Back;
        if(data.ErrorCode == 1)
        {
            pvpcd = receive.pvpCd;
            pvpnum = receive.pvpTeamNum;
            curTime = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_get_pvp_1v1_succ");
        }
    }

    /// <summary>
    /// Only the remaining count in record is updated. The exchange list is left as it is.
    /// </summary>
    private void onGetExchangeBack(RemoteMessageVO data)
    {
        GS2CGetExchangeBack receive = data.MsgData as GS2CGetExchangeBack;
        if(data.ErrorCode == 1)
        {
            record = receive.record;
            Common.facade.SendNotification("mv_get_exchange_succ");
        }
    }

    /// <summary>
    /// Rebuilds the exchange list and also stores record, exchangetime and curTime from the same
    /// reply.
    /// </summary>
    void onGetExchangeListBack(RemoteMessageVO data)
    {
        GS2CGetExchangeListBack receive = data.MsgData as GS2CGetExchangeListBack;
        if(data.ErrorCode == 1)
        {
            mPvpExchangeList.Clear();
            record = receive.record;
            exchangetime = receive.time;
            curTime = Time.realtimeSinceStartup;
            for(int i = 0; i < receive.pvpExchangeList.Count; i++)
            {
                mPvpExchangeList.Add(PvpExchangeListVO.Parse(receive.pvpExchangeList[i]));
            }
            Common.facade.SendNotification("mv_get_exchange_list_succ");
        }
    }

    /// <summary>
    /// ranktype remembers which list was last requested, so views can tell which kind the reply
    /// belongs to.
    /// </summary>
    public void DoGetExchangeListAsk(int i)
    {
        ranktype = i;
        Common.gserver.Send(new C2GSGetExchangeListAsk(i));
    }

    public void DoGetExchangeAsk(int i)
    {
        Common.gserver.Send(new C2GSGetExchangeAsk(i));
    }

    /// <summary>
    /// The main status refresh. It rebuilds the arena type list and overwrites record, team,
    /// iscaptain, pvpId, hasPmTeam and prepvptype. The pre* fields and guildName are cleared first,
    /// so old values never outlive a reply that lacks MyPvpInfo.
    /// </summary>
    void onGetPVPListBack(RemoteMessageVO data)
    {
        GS2CGetPVPListBack receive = data.MsgData as GS2CGetPVPListBack;
        if(data.ErrorCode == 1)
        {
            mPvpTypeVOList.Clear();
            curTime = Time.realtimeSinceStartup;
            foreach(var vo in receive.pvpTypeList)
            {
                mPvpTypeVOList.Add(PvpTypeVO.Parse(vo));
            }
            record = receive.MyPvpStatus.pvpnum;
            team = receive.MyPvpStatus.troop;
            iscaptain = receive.MyPvpStatus.captain;
            pvpId = receive.MyPvpStatus.pvpid;
            // The server sends an int here, and only the value 1 counts as true.
            hasPmTeam = receive.MyPvpStatus.hasPmTeam == 1;
            prepvptype = receive.prePvpType;
            premyrank = 0;
            premywin = 0;
            prepvpId = 0;
            guildName = string.Empty;
            if(receive.MyPvpInfo != null)
            {
                premyrank = receive.MyPvpInfo.rank;
                premywin = receive.MyPvpInfo.winnum;
                prepvpId = receive.MyPvpInfo.pvpid;
                guildName = receive.MyPvpInfo.guild;
            }

            Common.facade.SendNotification("mv_get_pvp_list_succ");
        }
    }

    void onGetPVPTOP10Back(RemoteMessageVO data)
    {
        GS2CGetPVPTOP10Back receive = data.MsgData as GS2CGetPVPTOP10Back;
        if(data.ErrorCode == 1)
        {
            mRankTOP10VOList.Clear();
            foreach(var vo in receive.pvpTOP10List)
            {
                RankTOP10ListVO vo1 = RankTOP10ListVO.Parse(vo);
                mRankTOP10VOList.Add(vo1);
            }
            curTime = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_get_top10_succ");
        }
    }

    public void DoGetPVPListAsk()
    {
        Common.gserver.Send(new C2GSGetPVPListAsk());
    }

    public void DoGetPVPTOP10Ask(int i)
    {
        Common.gserver.Send(new C2GSGetPVPTOP10Ask(i));
    }

    //1VS1请求放弃比赛
    public void DoGiveUpMatchAsk()
    {
        Common.gserver.Send(new C2GSGetGiveUpMatchAsk());
    }

    /// <summary>
    /// Team and captain flags come from the reply, and pvpId is cleared.
    /// </summary>
    void onGetGiveUpMatchBack(RemoteMessageVO data)
    {
        GS2CGetGiveUpMatchBack receive = data.MsgData as GS2CGetGiveUpMatchBack;
        if(data.ErrorCode == 1)
        {
            pvpId = 0;
            team = receive.team;
            iscaptain = receive.iscaptain;
            Common.facade.SendNotification("mv_get_giveup_succ");
        }
    }

    public void DoGetCardGroupAsk(int i)
    {
        Common.gserver.Send(new C2GSGetPVPTOP10Ask(i));
    }

    //GetAllCards
    //p1 type 0装备 1功法 2心法 3英雄 4怪物 p2 等级 p3 品质 p4 出身 p5 搜索ID
    //p6 搜索模式 0功法或心法 1装备 2天赋 3英雄ID 4怪物ID 5转职卡ID 6 PVPid的卡 7 PVP全表 p7  p6为6时PVPID, p6为3时查看等级
    public void DoGetAllCardsAsk(int searchId)
    {
        // The current pvpId is sent with the query, so the results follow whichever arena pvpId
        // holds when this is called.
        Common.gserver.Send(new C2GSGetAllCardsAsk(0, 0, 0, searchId, 6, pvpId, 0));
    }

    /// <summary>
    /// Builds a new list on every reply and skips entries that InitCardVO returns as null. The list
    /// goes out as the notification body and is not kept in this model.
    /// </summary>
    public void onGetAllCardBack(RemoteMessageVO data)
    {
        GS2CGetAllCardsBack receive = data.MsgData as GS2CGetAllCardsBack;
        if(data.ErrorCode == 1)
        {
            CardVO setvo;
            List<CardVO> mCardVOList = new List<CardVO>();
            for(int i = 0; i < receive.cardList.Count; i++)
            {
                setvo = mStaticDataModel.InitCardVO(receive.cardList[i]);
                if(setvo == null)
                    continue;
                mCardVOList.Add(setvo);
            }
            Common.facade.SendNotification("mv_pvp_all_card_list_update", mCardVOList);
        }
    }

    public void DoGetPvpCardGroupAsk()
    {
        Common.gserver.Send(new C2GSGetPVPCardAsk());
    }

    /// <summary>
    /// Stores the group cost in mCost, then builds the card list the same way as onGetAllCardBack,
    /// skipping null entries.
    /// </summary>
    public void onGetAllCardGroupBack(RemoteMessageVO data)
    {
        GS2CGetPVPCardBack receive = data.MsgData as GS2CGetPVPCardBack;
        if(data.ErrorCode == 1)
        {
            CardVO setvo;
            List<CardVO> mCardVOList = new List<CardVO>();
            mCost = receive.cost;
            for(int i = 0; i < receive.cards.Count; i++)
            {
                setvo = mStaticDataModel.InitCardVO(receive.cards[i]);
                if(setvo == null)
                    continue;
                mCardVOList.Add(setvo);
            }
            Common.facade.SendNotification("mv_pvp_card_group_succ", mCardVOList);
        }
    }

    public void DoGetPVPCardSaveAsk(List<int> idxs)
    {

        Common.gserver.Send(new C2GSGetPVPCardSaveAsk(idxs));
    }

    public void onGetPVPCardSaveBack(RemoteMessageVO data)
    {
        GS2CGetPVPCardSaveBack receive = data.MsgData as GS2CGetPVPCardSaveBack;
        if(data.ErrorCode == 1)
        {
        }
    }

    public void DoGetPVPRuneAsk()
    {
        Common.gserver.Send(new C2GSGetPVPRuneAsk());
    }

    /// <summary>
    /// Builds a new rune list, skips null InitRuneVO results, and passes it only through the
    /// notification body.
    /// </summary>
    public void onGetPVPRuneBack(RemoteMessageVO data)
    {
        GS2CGetPVPRuneBack receive = data.MsgData as GS2CGetPVPRuneBack;
        if(data.ErrorCode == 1)
        {
            RuneVO setvo;
            List<RuneVO> mRuneVOList = new List<RuneVO>();
            for(int i = 0; i < receive.runes.Count; i++)
            {
                setvo = mStaticDataModel.InitRuneVO(receive.runes[i]);
                if(setvo == null)
                    continue;
                mRuneVOList.Add(setvo);
            }
            Common.facade.SendNotification("mv_pvp_rune_group_succ", mRuneVOList);
        }
    }

    public void DoGetPVPRuneSaveAsk(List<int> idxs)
    {
        Common.gserver.Send(new C2GSGetPVPRuneSaveAsk(idxs));
    }

    public void onGetPVPRuneSaveBack(RemoteMessageVO data)
    {
        GS2CGetPVPRuneSaveBack receive = data.MsgData as GS2CGetPVPRuneSaveBack;
        if(data.ErrorCode == 1)
        {
           
        }
    }


    public void DoGetPVPTeamViewAsk(int playerId)
    {
        Common.gserver.Send(new C2GSGetPVPTeamViewAsk(playerId));
    }

    /// <summary>
    /// Hold the last viewed player's data, cards and runes until the next team view reply replaces
    /// them.
    /// </summary>
    public StViewPlayer viewPlayerData;
    public List<CardVO> viewCardList = new List<CardVO>();
    public List<RuneVO> viewRuneList = new List<RuneVO>();
    /// <summary>
    /// The view lists are cleared and refilled in place. Unlike the other card handlers, this one
    /// adds InitCardVO and InitRuneVO results without a null check, so the lists keep one entry per
    /// card and rune in the reply.
    /// </summary>
    public void onGetPVPTeamViewBack(RemoteMessageVO data)
    {
        GS2CGetPVPTeamViewBack receive = data.MsgData as GS2CGetPVPTeamViewBack;
        if(data.ErrorCode == 1)
        {
            viewPlayerData = null;
            viewCardList.Clear();
            viewRuneList.Clear();
            viewPlayerData = receive.player;
            for(int i = 0; i < receive.cards.Count; i++)
            {
                viewCardList.Add(mStaticDataModel.InitCardVO(receive.cards[i]));
            }
            for(int j = 0; j < receive.runes.Count; j++)
            {
                viewRuneList.Add(mStaticDataModel.InitRuneVO(receive.runes[j]));
            }

            Common.facade.SendNotification("mv_pvp_team_view_succ");
        }
    }


    public void DoGetBattleReportAsk()
    {
        // The current pvpId is sent as a string, so the report is for whichever arena pvpId holds
        // at call time.
        Common.gserver.Send(new C2GSGetPvpBattleReportAsk(pvpId.ToString()));
    }

    /// <summary>
    /// Set by the battle report reply. exchangetime is set by the exchange list reply.
    /// </summary>
    public int winNum { get; set; }
    public int laveTeamNum { get; set; }
    public int laveBattleCount { get; set; }
    public int exchangetime { get; set; }

    /// <summary>
    /// The report list is built fresh and passed only in the notification. The three counters are
    /// kept on the model.
    /// </summary>
    public void onGetBattleReportBack(RemoteMessageVO data)
    {
        GS2CGetPvpBattleReportBack receive = data.MsgData as GS2CGetPvpBattleReportBack;
        if(data.ErrorCode == 1)
        {
            var ReportList = new List<BattleReportVO>();
            winNum = receive.winNum;
            laveTeamNum = receive.laveTeamNum;
            laveBattleCount = receive.laveBattleCount;

            for(int i = 0; i < receive.reportList.Count; i++)
            {
                ReportList.Add(BattleReportVO.Parse(receive.reportList[i]));
            }
            Common.facade.SendNotification("mv_get_battle_reaport_succ", ReportList);
        }
    }

    /// <summary>
    /// Stores the new state, then marks one of the first three PvpTypeVOList entries chosen by
    /// pvpStar: state 1 gives -3, states 2 and 3 give -2, and state 4 gives -1. Example: state 2
    /// with pvpStar 4 sets PvpTypeVOList[1].state to -2. The PVP list reply must already have
    /// filled that index.
    /// </summary>
    public void onGetPVPStateBack(RemoteMessageVO data)
    {
        GS2CGetPVPStateBack receive = data.MsgData as GS2CGetPVPStateBack;
        if (data.ErrorCode == 1)
        {
            pvpState = receive.state;
            switch(pvpState)
            {
                case 1:

                    switch(pvpStar)
                    {
                        case 3:
                            PvpTypeVOList[0].state = -3;
                            break;
                        case 4:
                            PvpTypeVOList[1].state = -3;
                            break;
                        case 5:
                            PvpTypeVOList[2].state = -3;
                            break;

                    }
                    
                    break;
                case 2:
                case 3:
                    switch(pvpStar)
                    {
                        case 3:
                            PvpTypeVOList[0].state = -2;
                            break;
                        case 4:
                            PvpTypeVOList[1].state = -2;
                            break;
                        case 5:
                            PvpTypeVOList[2].state = -2;
                            break;

                    }
                    break;
                case 4:

                    switch(pvpStar)
                    {
                        case 3:
                            PvpTypeVOList[0].state = -1;
                            break;
                        case 4:
                            PvpTypeVOList[1].state = -1;
                            break;
                        case 5:
                            PvpTypeVOList[2].state = -1;
                            break;

                    }
                    break;

            }
            
            Common.facade.SendNotification("mv_get_pvp_state_back");
        }
    }
    #endregion
    static Dictionary<string, int> fe;
}

/// <summary>
/// A field-by-field copy of one StPvpReportListList entry, built for the battle report
/// notification.
/// </summary>
public class BattleReportVO
{
    public string id = string.Empty;
    public string p1Name = string.Empty;
    public int p1Head;
    public string p2Name = string.Empty;
    public int p2Head;
    public int isLeftWin;
    public int index;
    public int type1;
    public int type2;

    public BattleReportVO()
    {
    }

    public static BattleReportVO Parse(StPvpReportListList st)
    {
         return new BattleReportVO
        {
            id = st.id,
            p1Name = st.p1Name,
            p1Head = st.p1Head,
            p2Name = st.p2Name,
            p2Head = st.p2Head,
            isLeftWin = st.isLeftWin,
            index = st.index,
            type1 = st.type1,
            type2 = st.type2,
        };
    }
}

/// <summary>
/// Copies one StHireCard, used when building mHireCardList.
/// </summary>
public class HireCardVO
{
    public int hireid;
    public int cardid;
    public int beili;

    public HireCardVO()
    {
    }

    public static HireCardVO Parse(StHireCard st)
    {
        return new HireCardVO
        {
            hireid = st.hireid,
            cardid = st.cardid,
            beili = st.beili
        };
    }
}

public class HireCardsListVO
{
    public int num;
    public int weekcost;
    public int hiretype; //1 金币 3 招募令

    public HireCardsListVO()
    {
    }

    /// <summary>
    /// Takes no input and returns an object with every field at 0.
    /// </summary>
    public static HireCardsListVO Parse()
    {
        HireCardsListVO vo = new HireCardsListVO();
        return vo;
    }
}
