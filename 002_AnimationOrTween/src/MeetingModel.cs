/*
 * Holds arena state received from the game server. This covers the opponent list, the player's
 * rank entries, the top-ranked entries, battle records and rank reward coins, plus the current
 * rank, challenge count, cooldown clear cost and cooldown. The Do methods send requests through
 * Common.gserver. NotifyHandler routes the eleven reply notices in _noticeList to private
 * handlers, which update fields and raise mv_ notifications for views. Every handler that writes
 * cd also writes mCurTime, so the cooldown is always stored with the realtime moment it arrived.
 * The model also answers the chat-entry reply that ChatModel listens for, and takes only the rank
 * cooldown from it.
 */
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Net;
using System;

public class MeetingModel : Model, INoticeResponder
{
    public const string NAME = "MeetingModel";
    private IList<string> _noticeList = new List<string>
    {
        "remote_notice_GetMeetingFightBack",
        "remote_notice_GetMyRankBack",
        "remote_notice_GetTopRankBack",
        "remote_notice_GetMeetingBattleRecordBack",
        "remote_notice_GetShowBattleRecordBack",
        "remote_notice_GetApplyRankFightBack",
        "remote_notice_GetRankCdClearBack",
        "remote_notice_GetAddRankTimesBack",
        "remote_notice_GetRankRewardBack",
        "remote_notice_GetRankCdClearCostBack",
        "remote_notice_GetEnterChatBack",
    };

    /// <summary>
    /// Opponent entries from the arena home reply.
    /// </summary>
    private List<MeetingVO> mMeetingList;
    /// <summary>
    /// The player's own rank entries, filled by the my-rank reply.
    /// </summary>
    private List<MeetingVO> mMyRankList;
    private List<MeetingVO> mTopTenList;
    /// <summary>
    /// Battle records from the battle record reply, kept in server order.
    /// </summary>
    private List<MeetingBattleRecordVO> mbattleList;
    private List<RankCoinVO> mRankcoinList;

    /// <summary>
    /// curRank, cost and vsTimes are first filled by the arena home reply. vsTimes is later also
    /// replaced by the add-times and apply-fight replies.
    /// </summary>
    private int curRank; //当前名次
    private int vsTimes; //挑战次数
    private int cost; //CDS清除价格
    private int cd; //cd;
    /// <summary>
    /// Holds the value of Time.realtimeSinceStartup, in seconds, at the moment cd was last written.
    /// Pair it with Cd to know how much of the cooldown has passed since then.
    /// </summary>
    private float mCurTime;  //同步多少秒

    /// <summary>
    /// Set only by the rank reward reply, together with the two further card ids and
    /// rankrewardtime.
    /// </summary>
    public int rankrewardcardId; //竞技场奖励卡id
    public int rankrewardcardId1;
    public int rankrewardcardId2;
    public string rankrewardtime = string.Empty; //竞技场奖励时间

    public MeetingModel()
    {
        mMeetingList = new List<MeetingVO>();
        mMyRankList = new List<MeetingVO>();
        mTopTenList = new List<MeetingVO>();
        mbattleList = new List<MeetingBattleRecordVO>();
        mRankcoinList = new List<RankCoinVO>();
        Common.facade.RegisterResponder(this);
    }
    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// Each case passes the body, cast to RemoteMessageVO, to one private handler.
    /// </summary>
    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetMeetingFightBack":
                onGetMeetingFightBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMyRankBack":
                onGetMyRankBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetTopRankBack":
                onGetTopRankBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMeetingBattleRecordBack":
                onGetMeetingBattleRecordBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetShowBattleRecordBack":
                onGetShowBattleRecordBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetApplyRankFightBack":
                onGetApplyRankFightBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetRankCdClearBack":
                onGetRankCdClearBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetAddRankTimesBack":
                onGetAddRankTimesBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetRankRewardBack":
                onGetRankRewardBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetRankCdClearCostBack":
                onGetRankCdClearCostBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetEnterChatBack":
                onGetEnterChatBack(note.Body as RemoteMessageVO);
                break;
        }       
    }
    /// <summary>
    /// 进入聊天界面(获取CD时间）返回
    /// </summary>
    private void onGetEnterChatBack(RemoteMessageVO data)
    {
        // This reply is shared with the chat models. Here only rank_cd is used, the cooldown
        // timestamp is reset with it, and no notification is raised.
        GS2CGetEnterChatBack msg = data.MsgData as GS2CGetEnterChatBack;
        if (data.ErrorCode == 1)
        {
            this.cd = msg.rank_cd;
            mCurTime = Time.realtimeSinceStartup;
        }
    }
    /// <summary>
    /// 获取CD清除价格返回
    /// </summary>
    private void onGetRankCdClearCostBack(RemoteMessageVO data)
    {
        GS2CGetRankCdClearCostBack msg = data.MsgData as GS2CGetRankCdClearCostBack;
        if (data.ErrorCode == 1)
        {         
            // The clear price is passed on as the notification body and not stored; Cost keeps the
            // value from the arena home reply.
            Common.facade.SendNotification("mv_rank_cd_cost_succ", msg.beili);
        }
    }
    /// <summary>
    /// 获取CD清除价格
    /// </summary>
    public void DoGetRankCdClearCostAsk()
    {
        // The reply arrives as remote_notice_GetRankCdClearCostBack and is forwarded as
        // mv_rank_cd_cost_succ.
        Common.gserver.Send(new C2GSGetRankCdClearCostAsk());
    }
    /// <summary>
    /// 领取奖励返回
    /// </summary>
    private void onGetRankRewardBack(RemoteMessageVO data)
    {
        GS2CGetRankRewardBack msg = data.MsgData as GS2CGetRankRewardBack;
        if (data.ErrorCode == 1)
        {
            // The coin list is rebuilt only on success. The reward time and card ids are
            // overwritten in the same step, before the notification.
            mRankcoinList.Clear();
            this.rankrewardtime = msg.time;
            this.rankrewardcardId = msg.cardId;
            this.rankrewardcardId1 = msg.cardId1;
            this.rankrewardcardId2 = msg.cardId2;
            RankCoinVO rankCoinVO;
            for (int i = 0; i < msg.rankcoinList.Count; i++)
            {
                rankCoinVO = RankCoinVO.Parse(msg.rankcoinList[i]);
                mRankcoinList.Add(rankCoinVO);
            }
            Common.facade.SendNotification("mv_get_rank_reward_succ");
        }
    }
    /// <summary>
    /// 领取奖励
    /// </summary>
    public void DoGetRankRewardAsk()
    {
        Common.gserver.Send(new C2GSGetRankRewardAsk());
    }
    /// <summary>
    /// 战败增加挑战次数
    /// </summary>
    public void DoGetWantedWinAsk()
    {
        Common.gserver.Send(new C2GSGetWantedWinAsk());
    }
    /// <summary>
    /// 增加挑战次数返回
    /// </summary>
    private void onGetAddRankTimesBack(RemoteMessageVO data)
    {
        GS2CGetAddRankTimesBack msg = data.MsgData as GS2CGetAddRankTimesBack;
        if (data.ErrorCode == 1)
        {
            // The challenge count comes straight from the server instead of being increased
            // locally.
            this.vsTimes = msg.times;
            Common.facade.SendNotification("mv_rank_add_times_succ");
        }
    }
    /// <summary>
    /// 增加挑战次数
    /// </summary>
    public void DoGetAddRankTimesAsk()
    {
        Common.gserver.Send(new C2GSGetAddRankTimesAsk());
    }

    /// <summary>
    /// 清除CD返回
    /// </summary>
    private void onGetRankCdClearBack(RemoteMessageVO data)
    {
        GS2CGetRankCdClearBack msg = data.MsgData as GS2CGetRankCdClearBack;
        if (data.ErrorCode == 1)
        {
            // The cooldown value comes from the reply, and its timestamp is reset so that elapsed
            // time is measured from this moment.
            this.cd = msg.cd;
            mCurTime = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_rank_cd_clear_succ");
        }
    }
    /// <summary>
    /// 清除CD
    /// </summary>
    public void DoGetRankCdClearAsk()
    {
        Common.gserver.Send(new C2GSGetRankCdClearAsk());
    }
    /// <summary>
    /// 申请排名决斗返回
    /// </summary>
    private void onGetApplyRankFightBack(RemoteMessageVO data)
    {
        GS2CGetApplyRankFightBack msg = data.MsgData as GS2CGetApplyRankFightBack;
        if (data.ErrorCode == 1)
        {
            // A successful challenge request restarts the cooldown and replaces the challenge
            // count, both taken from the reply.
            this.cd= msg.cd;
            mCurTime = Time.realtimeSinceStartup;
            this.vsTimes = msg.times;
            Common.facade.SendNotification("mv_apply_rank_fight_succ");
        }
    }
    /// <summary>
    /// 申请排名决斗
    /// </summary>
    public void DonGetApplyRankFightAsk(int rank)
    {
       
        // rank is passed to the request unchanged; the outcome comes back through
        // onGetApplyRankFightBack.
        Common.gserver.Send(new C2GSGetApplyRankFightAsk(rank));
    }

    /// <summary>
    /// 分享战报返回
    /// </summary>
    private void onGetShowBattleRecordBack(RemoteMessageVO data)
    {
        // Raises its notification without checking ErrorCode or reading the reply body.
        Common.facade.SendNotification("mv_show_battle_record_succ");
    }

    /// <summary>
    /// 获取战斗列表返回
    /// </summary>
    private void onGetMeetingBattleRecordBack(RemoteMessageVO data)
    {
        GS2CGetMeetingBattleRecordBack msg = data.MsgData as GS2CGetMeetingBattleRecordBack;
        if (data.ErrorCode == 1)
        {
            // Cleared inside the success branch, so a failed reply keeps the earlier records.
            mbattleList.Clear();
            MeetingBattleRecordVO battleRecordVO;
            for (int i = 0; i < msg.battleList.Count; i++)
            {
                battleRecordVO = MeetingBattleRecordVO.Parse(msg.battleList[i]);
                mbattleList.Add(battleRecordVO);
            }      
            Common.facade.SendNotification("mv_battle_record_succ");
        }      
    }
    /// <summary>
    /// 获取战斗列表
    /// </summary>
    public void DoGetMeetingBattleRecordAsk()
    {
        Common.gserver.Send(new C2GSGetMeetingBattleRecordAsk());
    }
    /// <summary>
    /// 获取TOP10返回
    /// </summary>
    private void onGetTopRankBack(RemoteMessageVO data)
    {
        GS2CGetTopRankBack msg = data.MsgData as GS2CGetTopRankBack;
        // Cleared before the ErrorCode check, so a failed reply empties topTenList and sends
        // nothing.
        mTopTenList.Clear();
        if (data.ErrorCode == 1)
        {
            MeetingVO meetingVO;
            // Takes as many entries as the server sends; no cap of ten is applied here.
            for (int i = 0; i < msg.topMeetingList.Count; i++)
            {
                meetingVO = MeetingVO.Parse(msg.topMeetingList[i]);
                mTopTenList.Add(meetingVO);
            }
            Common.facade.SendNotification("mv_top_ten_succ");
        }
    }
    /// <summary>
    /// 获取TOP10
    /// </summary>
    public void DoGetTopRankAsk()
    {
        Common.gserver.Send(new C2GSGetTopRankAsk());
    }
    /// <summary>
    /// 获取我的名次返回
    /// </summary>
    private void onGetMyRankBack(RemoteMessageVO data)
    {
        GS2CGetMyRankBack msg = data.MsgData as GS2CGetMyRankBack;
        // Follows the top list's pattern: the list is emptied first, then filled and announced
        // only on ErrorCode 1.
        mMyRankList.Clear();
        if (data.ErrorCode == 1)
        {
            MeetingVO meetingVO;
            for (int i = 0; i < msg.myMeetingList.Count; i++)
            {
                meetingVO = MeetingVO.Parse(msg.myMeetingList[i]);
                mMyRankList.Add(meetingVO);
            }
            Common.facade.SendNotification("mv_my_rank_succ");
        }     
    }
    /// <summary>
    /// 获取我的名次  
    /// </summary>
    public void DoGetMyRankAsk()
    {
        Common.gserver.Send(new C2GSGetMyRankAsk());
    }
    /// <summary>
    /// 竞技场首页返回
    /// </summary>
    private void onGetMeetingFightBack(RemoteMessageVO data)
    {
        GS2CGetMeetingFightBack msg = data.MsgData as GS2CGetMeetingFightBack;
        // Cleared before the check, so a failed home reply leaves meetingList empty while curRank,
        // cost, cd and vsTimes keep their old values.
        mMeetingList.Clear();
        if (data.ErrorCode == 1)
        {
            this.curRank = msg.curRank;
            this.cost = msg.cost;
            this.cd = msg.cd;
            // The timestamp is taken right after cd so the pair stays consistent.
            mCurTime = Time.realtimeSinceStartup;
            this.vsTimes = msg.vsTimes;
            MeetingVO meetingVO;
            for (int i = 0; i < msg.meetingList.Count; i++)
            {
                meetingVO = MeetingVO.Parse(msg.meetingList[i]);
                mMeetingList.Add(meetingVO);
            }
            Common.facade.SendNotification("mv_meeting_firght_succ");
        }
    }
    /// <summary>
    /// 竞技场首页
    /// </summary>
    public void DoGetMeetingFightAsk()
    {
        Common.gserver.Send(new C2GSGetMeetingFightAsk());
    }
    /// <summary>
    /// 分享战报
    /// </summary>
    public void DoGetShowBattleRecordAsk(string id)
    {

        // The reply is announced whatever its ErrorCode; see onGetShowBattleRecordBack.
        Common.gserver.Send(new C2GSGetShowBattleRecordAsk(id));
    }
    public List<RankCoinVO> rankcoinList
    {
        get { return mRankcoinList; }
    }
    public List<MeetingVO> meetingList
    {
        get { return mMeetingList; }
    }
    public List<MeetingVO> myRankList
    {
        get { return mMyRankList; }
    }
    public List<MeetingVO> topTenList
    {
        get { return mTopTenList; }
    }
    public List<MeetingBattleRecordVO> battleList
    {
        get { return mbattleList; }
    }
    /// <summary>
    /// Returns the cooldown as last received. This model does not reduce it over time, so compare
    /// it with curTime to find what remains.
    /// </summary>
    public int Cd
    {
        get { return cd; }
    }
    public float curTime
    {
        get { return mCurTime; }
    }
    public int CurRank
    {
        get { return curRank; }
    }
    public int Cost
    {
        get { return cost; }
    }
    public int VsTimes
    {
        get { return vsTimes; }
    }

}

//竞技场战报VO
public class MeetingBattleRecordVO
{
    public string id = string.Empty; //战斗ID
    public int rank;//排名
    public string nick = string.Empty;//昵称
    public int avatar;//头像ID
    public int lv;//等级
    /// <summary>
    /// Parse overwrites win and challenger, so the -1 defaults survive only on instances created
    /// with new outside Parse.
    /// </summary>
    public int win = -1;//是否胜利 1胜利 0失败  -1为清除战报
    public int challenger = -1;//是不是挑战者 1是  0 不是  -1 为清除战报
    public string time=string.Empty;//战报时间
    /// <summary>
    /// Copies every field of one wire battle record, including id and time, which are kept as
    /// strings.
    /// </summary>
    public static MeetingBattleRecordVO Parse(StMeetingBattleRecord st)
    {
        MeetingBattleRecordVO vo = new MeetingBattleRecordVO();
        vo.id  = st.id;
        vo.rank = st.rank;
        vo.nick = st.nick;
        vo.avatar = st.avatar;
        vo.lv = st.lv;
        vo.win = st.win;
        vo.challenger = st.challenger;
        vo.time = st.time;
        return vo;
    }

}
