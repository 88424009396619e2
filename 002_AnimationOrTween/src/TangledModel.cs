/*
 * Holds boss brawl state received from the game server. This covers a list of entries, a cooldown
 * with its realtime timestamp, a time string, the player's fight and success counts, and a reward
 * summary. The Do methods send requests through Common.gserver. NotifyHandler sends the seven
 * reply notices to private handlers, which change state only when ErrorCode is 1. The reward
 * summary starts as an empty FreeRewardVO and is replaced whole by three different replies, and
 * like MeetingModel the model takes its cooldown, free_cd, from the chat-entry reply.
 */
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Net;
using System;
public class TangledModel : Model, INoticeResponder
{
    public const string NAME = "TangledModel";
    private IList<string> _noticeList = new List<string>
    {
        "remote_notice_GetTangledFightBack",
        "remote_notice_GetApplyFreeFightBack",
        "remote_notice_GetTangledCdClearBack",
        "remote_notice_GetFreeCdClearCostBack",
        "remote_notice_GetFreeLifeCardRewardsBack",
        "remote_notice_GetFreeFightResultBack",
        "remote_notice_GetEnterChatBack",
    };

    /// <summary>
    /// Brawl entries from the brawl screen reply, kept in server order.
    /// </summary>
    private List<TangledVO> mTangledList;

    private string time = string.Empty;
    private int cd;
    /// <summary>
    /// Holds realtimeSinceStartup as captured each time cd is written, so the time elapsed since
    /// the cooldown arrived can be measured.
    /// </summary>
    private float mCurTime;
    /// <summary>
    /// Never null. The constructor sets it to an empty instance, and it is only ever replaced by
    /// FreeRewardVO.Parse, which returns a new object.
    /// </summary>
    private FreeRewardVO mfreeReward;
    private int mMyfightTimes;
    private int mMySuccTimes;

    public TangledModel()
    {
        mTangledList = new List<TangledVO>();
        mfreeReward = new FreeRewardVO();
        Common.facade.RegisterResponder(this);
    }
    public FreeRewardVO freeReward
    {
        get { return mfreeReward; }
    }
    public int myFightTimes
    {
        get { return mMyfightTimes; }
    }
    public int mySuccTime
    {
        get { return mMySuccTimes; }
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// Each case forwards the body, cast to RemoteMessageVO, to one private handler. The
    /// GetEnterChatBack notice is also handled by ChatModel and MeetingModel.
    /// </summary>
    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetTangledFightBack":
                onGetTangledFirghtBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetApplyFreeFightBack":
                OnGetApplyFreeFightBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetTangledCdClearBack":
                onGetTangledCdClearBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetFreeCdClearCostBack":
                onGetFreeCdClearCostBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetEnterChatBack":
                onGetEnterChatBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetFreeLifeCardRewardsBack":
                onGetFreeLifeCardRewardsBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetFreeFightResultBack":
                onGetFreeFightResultBack(note.Body as RemoteMessageVO);
                break;  
        }       
    }
    /// <summary>
    /// 获取我的战斗结算页面
    /// </summary>
    private void onGetFreeFightResultBack(RemoteMessageVO data)
    {
        GS2CGetFreeFightResultBack msg = data.MsgData as GS2CGetFreeFightResultBack;
        if (data.ErrorCode == 1)
        {
            // The fight and success counts and the time string are refreshed here as well as by
            // the brawl screen reply.
            mMyfightTimes =msg.fighttime;
            mMySuccTimes = msg.succtime;
            time = msg.time;
            mfreeReward = FreeRewardVO.Parse(msg.freereward);
            Common.facade.SendNotification("mv_get_free_fight_result_succ");
        }
    }
    /// <summary>
    /// 领取年卡奖励返回
    /// </summary>   
    private void onGetFreeLifeCardRewardsBack(RemoteMessageVO data)
    {
        GS2CGetFreeLifeCardRewardsBack msg = data.MsgData as GS2CGetFreeLifeCardRewardsBack;
        if (data.ErrorCode == 1)
        {
            // Only the reward summary changes; the fight counts stay as they were.
            mfreeReward = FreeRewardVO.Parse(msg.freereward);
            Common.facade.SendNotification("mv_get_free_lifecard_reward_succ");
        }
    }
    /// <summary>
    /// 领取年卡奖励
    /// </summary>
    public void DoGetFreeLifeCardRewardsAsk()
    {
        Common.gserver.Send(new C2GSGetFreeLifeCardRewardsAsk());
    }
    /// <summary>
    /// 进入聊天界面(获取CD时间）返回
    /// </summary>
    private void onGetEnterChatBack(RemoteMessageVO data)
    {
        GS2CGetEnterChatBack msg = data.MsgData as GS2CGetEnterChatBack;
        if (data.ErrorCode == 1)
        {
            // Takes free_cd from the shared chat-entry reply. No notification follows, so views
            // see the new value only when they next read Cd.
            this.cd = msg.free_cd;
            mCurTime = Time.realtimeSinceStartup;
        }
    }

    /// <summary>
    /// 获取CD清除价格返回
    /// </summary>
    private void onGetFreeCdClearCostBack(RemoteMessageVO data)
    {
        GS2CGetFreeCdClearCostBack msg = data.MsgData as GS2CGetFreeCdClearCostBack;
        if (data.ErrorCode == 1)
        {
            // The price is passed on as the notification body and not stored.
            Common.facade.SendNotification("mv_free_cd_cost_succ", msg.beili);
        }
    }
    /// <summary>
    /// 获取CD清除价格
    /// </summary>
    public void DoGetFreeCdClearCostAsk()
    {
        Common.gserver.Send(new C2GSGetFreeCdClearCostAsk());
    }

    /// <summary>
    /// 清除CD返回
    /// </summary>
    private void onGetTangledCdClearBack(RemoteMessageVO data)
    {
        GS2CGetTangledCdClearBack msg = data.MsgData as GS2CGetTangledCdClearBack;
        if (data.ErrorCode == 1)
        {
            // The cooldown and its timestamp are reset together from the reply.
            this.cd = msg.cd;
            mCurTime = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_free_cd_clear_succ");
        }
    }
    /// <summary>
    /// 清除CD
    /// </summary>
    public void DoGetTangledCdClearAsk()
    {
        Common.gserver.Send(new C2GSGetTangledCdClearAsk());
    }
    /// <summary>
    /// 装备首领乱斗界面返回
    /// </summary>
    private void onGetTangledFirghtBack(RemoteMessageVO data)
    {
        GS2CGetTangledFightBack msg = data.MsgData as GS2CGetTangledFightBack;
        // Cleared before the ErrorCode check, so a failed reply empties tangledList while cd,
        // time, the counts and the reward keep their earlier values.
        mTangledList.Clear();
        if (data.ErrorCode == 1)
        {
            this.cd = msg.cd;
            mCurTime = Time.realtimeSinceStartup;
            this.time = msg.time;
            TangledVO tangledVO;
            for (int i = 0; i < msg.tangledList.Count; i++)
            {
                tangledVO= TangledVO.Parse(msg.tangledList[i]);
                mTangledList.Add(tangledVO);
            }
            this.mMySuccTimes = msg.succtime;
            this.mMyfightTimes = msg.fighttime;
            // The reward summary is rebuilt from the same reply that fills the list.
            this.mfreeReward = FreeRewardVO.Parse(msg.freereward);       
            Common.facade.SendNotification("mv_tangled_firght_succ");
        }      
    }

    /// <summary>
    /// 首领乱斗界面
    /// </summary>
    public void DoGetTangledFirghtAsk()
    {
        Common.gserver.Send(new C2GSGetTangledFightAsk());
    }

    /// <summary>
    /// 挑战
    /// </summary>
    public void DoApplyFreeFightAsk(int id)
    {
        // id is passed to the request unchanged; the reply updates only the cooldown and its
        // timestamp.
        Common.gserver.Send(new C2GSGetApplyFreeFightAsk(id));
    }

    /// <summary>
    /// Unlike the arena challenge reply, this one sets no fight count.
    /// </summary>
    private void OnGetApplyFreeFightBack(RemoteMessageVO data)
    {
        GS2CGetApplyFreeFightBack msg = data.MsgData as GS2CGetApplyFreeFightBack;
        if (data.ErrorCode == 1)
        {
            this.cd=msg.cd;
            mCurTime = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_apply_free_fight_succ");
        }
    }

    public List<TangledVO> tangledList
    {
        get { return mTangledList; }
    }
    /// <summary>
    /// Returns the cooldown as last received. This model does not count it down, so compare it with
    /// curTime.
    /// </summary>
    public int Cd
    {
        get { return cd; }
    }
    public float curTime
    {
        get { return mCurTime; }
    }
    /// <summary>
    /// 结算界面mo
    /// </summary>
    public string GiveTime
    {
        get { return time; }
    }

}
/// <summary>
/// 我的首领战斗结算VO
/// </summary>
public class FreeRewardVO
{
    public int isget;  //是否领取年卡奖励
    public int num;     //奖励水晶点数
    public int nextnum;//下级奖励
    public int lifecard;//年卡剩余天数
    /// <summary>
    /// Copies isget, num, nextnum and lifecard from the wire reward record into a new instance.
    /// </summary>
    public static FreeRewardVO Parse(StFreeReward st)
    {
        FreeRewardVO vo = new FreeRewardVO();
        vo.isget = st.isget;
        vo.num = st.num;
        vo.nextnum = st.nextnum;
        vo.lifecard = st.lifecard;
        return vo;
    }
}
