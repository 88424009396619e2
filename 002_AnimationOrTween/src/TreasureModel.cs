/*
 * Keeps client state and message flow for the Op treasure feature: boss info, cooldowns, fights,
 * points, ranks, friends and rewards. The constructor registers the model with Common.facade,
 * which delivers the notices named in _noticeList to NotifyHandler. NotifyHandler sends each
 * notice to one handler, which ignores the reply unless ErrorCode is 1. On success the handler
 * copies values into the public fields, turns server structs into VOs and announces the result
 * with an mv_ notification for views. The Do…Ask methods only build a request and send it through
 * Common.gserver, so callers read the fields or wait for a notification.
 */
using System.Collections.Generic;
using UnityEngine;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class TreasureModel : Model, INoticeResponder
{
    public const string NAME = "TreasureModel";

    /// <summary>
    /// Resolved once by name in the constructor; the as cast leaves it null if the registered
    /// object is not a StaticDataModel, and a model registered later is not picked up.
    /// </summary>
    StaticDataModel mStaticDataModel;
    /// <summary>
    /// Notice names handed to the facade; each of the thirteen entries has a matching case in
    /// NotifyHandler, and a name added here without a case would reach default and be dropped.
    /// </summary>
    private IList<string> _noticeList = new string[]{"remote_notice_GetOpTreasureBack",
    "remote_notice_GetOpRankListBack",
    "remote_notice_GetOpBossInfoBack",
    "remote_notice_GetOpBossCDBack",
    "remote_notice_GetOpRestCDBack",
    "remote_notice_GetOpBossFightBack",
    "remote_notice_PushGetOpPointsBack",
    "remote_notice_GetOpRankRewardsBack",
    "remote_notice_GetOpFriendListBack",
    "remote_notice_GetOpFriendPointsBack",
    "remote_notice_GetOpPointRewardsBack",
    "remote_notice_GetOpMyRewardBack",
    "remote_notice_PushGetOpTreasureBack"};


    /// <summary>
    /// Set only by onGetOpTreasureBack, together with nextPoints, rewardType and rewardModel.
    /// </summary>
    public int rank = 0;

    /// <summary>
    /// Overwritten by the treasure window, rank rewards and point rewards replies, so it holds
    /// whichever of those three succeeded last.
    /// </summary>
    public int points = 0;

    public int nextPoints = 0;

    public int rewardType = 0;

    public int rewardModel = 0;

    /// <summary>
    /// Time.realtimeSinceStartup taken when a treasure window reply, a boss info reply or a
    /// successful boss fight arrives. Paired with bossCD, it tells how long ago that cooldown value
    /// was received; Unity's real-time clock keeps running when Time.timeScale is changed. Failed
    /// replies leave it untouched.
    /// </summary>
    public float curtimeCd = 0;
    /// <summary>
    /// Set only by onGetOpBossInfoBack and replaced whole on each success; it stays null until the
    /// first such reply. onGetOpBossFightBack reads its id to re-request boss info after a failed
    /// fight.
    /// </summary>
    public BossVO bossVO = null;
    public int bossCD = 0;
    /// <summary>
    /// Filled by the pushed points message; pointList holds the message's own list object rather
    /// than a copy, and both stay null/0 until the first push succeeds.
    /// </summary>
    public int battleResult = 0;
    public List<int> pointList = null;
    /// <summary>
    /// Taken from the friend list reply's own friendNum field, not counted from the entries in
    /// friendList.
    /// </summary>
    public int friendNum = 0;
    /// <summary>
    /// True only when the treasure window reply carried notice == 1.
    /// </summary>
    public bool pointRewardsNotice = false;


    /// <summary>
    /// Registration happens in the constructor, so notices can reach this model as soon as it is
    /// built; the StaticDataModel lookup runs just before it.
    /// </summary>
    public TreasureModel() : base()
    {
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        Common.facade.RegisterResponder(this);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        // Every case casts the body to RemoteMessageVO and passes it on; a body of any other type
        // arrives in the handler as null.
        switch (note.Type)
        {
            case "remote_notice_GetOpTreasureBack":
                onGetOpTreasureBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetOpRankListBack":
                onGetOpRankListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetOpBossInfoBack":
                onGetOpBossInfoBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetOpBossCDBack":
                onGetOpBossCDBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetOpRestCDBack":
                onGetOpRestCDBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetOpBossFightBack":
                onGetOpBossFightBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_PushGetOpPointsBack":
                onPushGetOpPointsBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetOpRankRewardsBack":
                onGetOpRankRewardsBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetOpFriendListBack":
                onGetOpFriendListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetOpFriendPointsBack":
                onGetOpFriendPointsBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetOpPointRewardsBack":
                onGetOpPointRewardsBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetOpMyRewardBack":
                onGetOpMyRewardBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_PushGetOpTreasureBack":
                onPushGetOpTreasureBack(note.Body as RemoteMessageVO);
                break;



            // Notice names not listed above are ignored.
            default:
                break;
        }
    }

    /// <summary>
    /// Server push: on success it opens the boss info window for the pushed boss, but only while
    /// neither a battle nor the guide is running. In those cases the push is dropped, not queued.
    /// The boss is parsed only to read its id and is not stored in bossVO.
    /// </summary>
    private void onPushGetOpTreasureBack(RemoteMessageVO data)
    {
        // Like every handler here, the cast happens first but _msg is only read inside the success
        // branch.
        GS2CPushGetOpTreasureBack _msg = data.MsgData as GS2CPushGetOpTreasureBack;

        if (data.ErrorCode == 1)
        {
            if (!Common.isInBattle && !Common.guide.isInGuide)
            {
                Common.ui.SwitchWin("UI/Treasure/OpBossInfoWin", BossVO.Parse(_msg.bossInfo).id);
            }
        }
    }

    /// <summary>
    /// Success is announced with no payload and no model state changes.
    /// </summary>
    private void onGetOpMyRewardBack(RemoteMessageVO data)
    {
        GS2CGetOpMyRewardBack _msg = data.MsgData as GS2CGetOpMyRewardBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_op_my_rewards_succ");
        }
    }

    /// <summary>
    /// Overwrites points, then converts each reward entry in server order and sends the list. An
    /// empty rewardList still produces an announcement with an empty list.
    /// </summary>
    private void onGetOpPointRewardsBack(RemoteMessageVO data)
    {
        GS2CGetOpPointRewardsBack _msg = data.MsgData as GS2CGetOpPointRewardsBack;

        if (data.ErrorCode == 1)
        {
            this.points = _msg.points;
            List<PointRewardsVO> list = new List<PointRewardsVO>();
            for (int i = 0; i < _msg.rewardList.Count; i++)
            {
                list.Add(PointRewardsVO.Parse(_msg.rewardList[i]));
            }

            Common.facade.SendNotification("mv_get_op_points_rewards_list_succ", list);
        }
    }

    /// <summary>
    /// Forwards only the points value; nothing is kept on the model.
    /// </summary>
    private void onGetOpFriendPointsBack(RemoteMessageVO data)
    {
        GS2CGetOpFriendPointsBack _msg = data.MsgData as GS2CGetOpFriendPointsBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_op_friend_points_succ", _msg.points);
        }
    }

    /// <summary>
    /// Stores friendNum, then parses each friend entry in order and announces the resulting list.
    /// </summary>
    private void onGetOpFriendListBack(RemoteMessageVO data)
    {
        GS2CGetOpFriendListBack _msg = data.MsgData as GS2CGetOpFriendListBack;

        if (data.ErrorCode == 1)
        {
            this.friendNum = _msg.friendNum;
            List<OpFriendPointsVO> list = new List<OpFriendPointsVO>();
            for (int i = 0; i < _msg.friendList.Count; i++)
            {
                list.Add(OpFriendPointsVO.Parse(_msg.friendList[i]));
            }

            Common.facade.SendNotification("mv_get_op_friend_list_win_succ", list);
        }
    }

    /// <summary>
    /// Same shape as onGetOpPointRewardsBack: points is overwritten before the parsed rank reward
    /// list is announced.
    /// </summary>
    private void onGetOpRankRewardsBack(RemoteMessageVO data)
    {
        GS2CGetOpRankRewardsBack _msg = data.MsgData as GS2CGetOpRankRewardsBack;

        if (data.ErrorCode == 1)
        {
            this.points = _msg.points;

            List<RankRewarsVO> list = new List<RankRewarsVO>();
            for (int i = 0; i < _msg.rewardList.Count; i++)
            {
                list.Add(RankRewarsVO.Parse(_msg.rewardList[i]));
            }

            Common.facade.SendNotification("mv_get_op_rank_rewards_win_succ", list);
        }
    }

    /// <summary>
    /// The notification carries no payload, so listeners must read battleResult and pointList from
    /// the model; both are set before it is sent.
    /// </summary>
    private void onPushGetOpPointsBack(RemoteMessageVO data)
    {
        GS2CPushGetOpPointsBack _msg = data.MsgData as GS2CPushGetOpPointsBack;
        if (data.ErrorCode == 1)
        {
            this.battleResult = _msg.result;
            this.pointList = _msg.pointList;

            Common.facade.SendNotification("mv_push_op_point_list_succ");
        }
    }

    /// <summary>
    /// On success the new cooldown and its receive time are stored before views are told. On any
    /// other ErrorCode it asks again for the boss last loaded into bossVO, whose successful reply
    /// repopulates bossCD, bossVO and the player list. With no boss loaded yet, a failure does
    /// nothing.
    /// </summary>
    private void onGetOpBossFightBack(RemoteMessageVO data)
    {
        GS2CGetOpBossFightBack _msg = data.MsgData as GS2CGetOpBossFightBack;
        if (data.ErrorCode == 1)
        {
            this.bossCD = _msg.cd;
            curtimeCd = Time.realtimeSinceStartup;

            Common.facade.SendNotification("mv_get_op_boss_fight_succ");
        }
        else
        {
            if (bossVO != null)
            {
                DoGetOpBossInfoAsk(bossVO.id);
            }
        }
    }

    /// <summary>
    /// Forwards the reply's cd value; bossCD and curtimeCd are left as they were.
    /// </summary>
    private void onGetOpRestCDBack(RemoteMessageVO data)
    {
        GS2CGetOpRestCDBack _msg = data.MsgData as GS2CGetOpRestCDBack;

        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_op_rest_cd_succ", _msg.cd);
        }
    }

    /// <summary>
    /// Forwards the reply's price; no model state changes.
    /// </summary>
    private void onGetOpBossCDBack(RemoteMessageVO data)
    {
        GS2CGetOpBossCDBack _msg = data.MsgData as GS2CGetOpBossCDBack;
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_op_boss_cd_succ", _msg.price);
        }
    }

    /// <summary>
    /// Stamps the receive time, replaces bossCD and bossVO, then parses the player entries in order
    /// and announces that list.
    /// </summary>
    private void onGetOpBossInfoBack(RemoteMessageVO data)
    {
        GS2CGetOpBossInfoBack _msg = data.MsgData as GS2CGetOpBossInfoBack;

        if (data.ErrorCode == 1)
        {
            curtimeCd = Time.realtimeSinceStartup;
            this.bossCD = _msg.cd;
            this.bossVO = BossVO.Parse(_msg.bossInfo);

            List<OpFriendVO> list = new List<OpFriendVO>();
            for (int i = 0; i < _msg.playerList.Count; i++)
            {
                list.Add(OpFriendVO.Parse(_msg.playerList[i]));
            }

            Common.facade.SendNotification("mv_get_op_boss_list_succ", list);
        }
    }

    private void onGetOpRankListBack(RemoteMessageVO data)
    {
        GS2CGetOpRankListBack _msg = data.MsgData as GS2CGetOpRankListBack;

        if (data.ErrorCode == 1)
        {
            List<RankVO> list = new List<RankVO>();
            for (int i = 0; i < _msg.rankList.Count; i++)
            {
                list.Add(RankVO.Parse(_msg.rankList[i]));
            }

            Common.facade.SendNotification("mv_get_op_rank_list_win_succ", list);
        }
    }

    /// <summary>
    /// Main window reply: refreshes curtimeCd, the notice flag and the five score fields, then
    /// announces the parsed boss list. The boss list is only sent, not kept on the model.
    /// </summary>
    private void onGetOpTreasureBack(RemoteMessageVO data)
    {

        GS2CGetOpTreasureBack _msg = data.MsgData as GS2CGetOpTreasureBack;

        if (data.ErrorCode == 1)
        {
            curtimeCd = Time.realtimeSinceStartup;

            // Any value other than 1, including 0, gives false.
            pointRewardsNotice = _msg.notice == 1 ? true : false;

            this.rank = _msg.rank;
            this.points = _msg.points;
            this.nextPoints = _msg.nextPoints;
            this.rewardType = _msg.rewardType;
            this.rewardModel = _msg.rewardModel;

            List<BossVO> list = new List<BossVO>();
            for (int i = 0; i < _msg.bossList.Count; i++)
            {
                list.Add(BossVO.Parse(_msg.bossList[i]));
            }
            
            Common.facade.SendNotification("mv_get_op_treasure_win_succ", list);
        }
    }

    /// <summary>
    /// 精英宝库请求
    /// </summary>
    public void DoGetOpTreasureAsk()
    {
        // Each Do…Ask method follows this shape: build the request, send it and return at once;
        // replies only arrive later through NotifyHandler.
        C2GSGetOpTreasureAsk msg = new C2GSGetOpTreasureAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库排行榜请求
    /// </summary>
    public void DoGetOpRankListAsk()
    {
        C2GSGetOpRankListAsk msg = new C2GSGetOpRankListAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库好友助战名单请求
    /// </summary>
    public void DoGetOpFriendListAsk()
    {
        C2GSGetOpFriendListAsk msg = new C2GSGetOpFriendListAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库宝箱信息请求
    /// </summary>
    public void DoGetOpBossInfoAsk(int id)
    {
        // Also called from onGetOpBossFightBack when a fight reply fails.
        C2GSGetOpBossInfoAsk msg = new C2GSGetOpBossInfoAsk(id);
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库购买cd请求
    /// </summary>
    public void DoGetOpBossCDAsk(int  id)
    {
        C2GSGetOpBossCDAsk msg = new C2GSGetOpBossCDAsk(id);
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库消除cd请求
    /// </summary>
    public void DoGetOpRestCDAsk(int id)
    {
        C2GSGetOpRestCDAsk msg = new C2GSGetOpRestCDAsk(id);
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库战斗请求
    /// </summary>
    public void DoGetOpBossFightAsk(int id)
    {
        C2GSGetOpBossFightAsk msg = new C2GSGetOpBossFightAsk(id);
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库我的战绩
    /// </summary>
    public void DoGetOpMyPointsAsk(int id)
    {
        C2GSGetOpMyPointsAsk msg = new C2GSGetOpMyPointsAsk(id);
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库排名奖励
    /// </summary>
    public void DoGetOpRankRewardsAsk()
    {
        C2GSGetOpRankRewardsAsk msg = new C2GSGetOpRankRewardsAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库我的好友请求
    /// </summary>
    public void DoGetOpFriendPointsAsk(int id)
    {
        C2GSGetOpFriendPointsAsk msg = new C2GSGetOpFriendPointsAsk(id);
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库积分奖励
    /// </summary>
    public void DoGetOpPointRewardsAsk()
    {
        C2GSGetOpPointRewardsAsk msg = new C2GSGetOpPointRewardsAsk();
        Common.gserver.Send(msg);
    }

    /// <summary>
    /// 精英宝库领取奖励
    /// </summary>
    public void DoGetOpMyRewardAsk(int id)
    {
        C2GSGetOpMyRewardAsk msg = new C2GSGetOpMyRewardAsk(id);
        Common.gserver.Send(msg);
    }

}
