/*
 * Keeps the client-side state for a ranked hegemony contest and a merit reward system, and
 * connects it to the server. Public Do...Ask methods send a request through Common.gserver, and
 * the server's reply arrives later as a facade notice. NotifyHandler routes each notice by its
 * type string to a private handler. A handler acts only when the reply's ErrorCode is 1: it copies
 * the payload into the model's fields, lists or per-task dictionary, then sends an "mv_..._succ"
 * notification. Every handler writes its state before that send, so listeners reading the getters
 * see fresh data.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Core;
using UnityEngine;

/// <summary>
/// Model that subscribes to the facade for the server replies named in _noticeList. It caches the
/// results so views can read them after a success notification.
/// </summary>
public class HegemonyModel : Model, INoticeResponder
{
    public const string NAME = "HegemonyModel";
    private StaticDataModel mStaticDataModel;

    public bool IsShowTip = true;

    /// <summary>
    /// Per-task hegemony state keyed by the server's task id. Full replies and partial pushes both
    /// upsert into it, so an entry first created by a push holds only the pushed fields until a
    /// full reply fills the rest.
    /// </summary>
    private Dictionary<int, HegemonyVO> mDicHegemony;
    public Dictionary<int, HegemonyVO> DicHegemony
    {
        get
        {
            return mDicHegemony;
        }
    }

    /// <summary>
    /// The getter hands out this same list instance, and the list handler clears and refills it in
    /// place. A reference kept by a caller therefore sees each new result rather than going stale.
    /// </summary>
    private List<StoneExchangeVO> mStoneList;
    public List<StoneExchangeVO> StoneList
    {
        get
        {
            return mStoneList;
        }
    }

    private List<HegemonyScheduleVO> mScheduleList;
    public List<HegemonyScheduleVO> ScheduleList
    {
        get
        {
            return mScheduleList;
        }
    }

    /// <summary>
    /// Rank reward rows, cleared and refilled in place on each rewards reply, alongside mRangeList.
    /// </summary>
    private List<HegemonyRewarsVO> listVo;
    public List<HegemonyRewarsVO> ListVO
    {
        get
        {
            return listVo;
        }
    }

    private List<HegemonyRangeVO> mRangeList;
    public List<HegemonyRangeVO> RangeList
    {
        get
        {
            return mRangeList;
        }
    }


    /// <summary>
    /// Time.realtimeSinceStartup at the moment mCd was last set. Subtracting it from the current
    /// realtimeSinceStartup gives the seconds elapsed since the cd value arrived, e.g. stamped at
    /// 100.0 and read at 130.0 gives 30.0.
    /// </summary>
    private float mCurtimeCd;
    public float curtimecd
    {
        get
        {
            return mCurtimeCd;
        }
    }

    /// <summary>
    /// Time.realtimeSinceStartup at the last refresh of any task's time value. There is one stamp
    /// for the whole model, so a push for one task also moves the reference point used for every
    /// other task.
    /// </summary>
    private float mRemainTime;
    public float remainTime
    {
        get
        {
            return mRemainTime;
        }
    }

    /// <summary>
    /// Day, week and month values each come from several replies, and each reply updates a
    /// different subset. The exchange reply sets all three, the top reply sets day and month, and
    /// the level reply sets week and month.
    /// </summary>
    private int mdayValue;
    public int DayValue
    {
        get
        {
            return mdayValue;
        }
    }

    private int mWeekValue;
    public int WeekValue
    {
        get
        {
            return mWeekValue;
        }
    }

    private int mMonthValue;
    public int MonthValue
    {
        get
        {
            return mMonthValue;
        }
    }

    /// <summary>
    /// Public merit totals, overwritten by the battle, reward list, final reward list and lottery
    /// replies, whichever arrives last.
    /// </summary>
    public int todayMerit;
    public int totalMerit;

    /// <summary>
    /// Refresh counters, set only by the final merit reward list reply.
    /// </summary>
    public int refTimes;
    public int maxRefTimes;

    /// <summary>
    /// Lottery counters. The merit battle reply updates lotTimes alone, while the lottery reply
    /// also sets the maximum and both costs.
    /// </summary>
    public int lotTimes;
    public int maxLotTimes;

    public int lotType1cost;
    public int lotType2cost;

    /// <summary>
    /// Honor gained in the most recent battle push. It is not tracked per task.
    /// </summary>
    public int addHonor;
    /// <summary>
    /// Model-wide cd value. Several replies overwrite it, including the full hegemony reply for
    /// whichever task id arrived last, and each write also restamps mCurtimeCd.
    /// </summary>
    private int mCd;
    public int CD
    {
        get
        {
            return mCd;
        }
    }

    /// <summary>
    /// Exchange rows from the merit reward top reply, refilled in place on each such reply.
    /// </summary>
    private List<ExchangeVO> mExchangeList;
    public List<ExchangeVO> exchangeList
    {
        get
        {
            return mExchangeList;
        }
    }

    private List<string> mRewardsList;
    public List<string> rewardsList
    {
        get
        {
            return mRewardsList;
        }
    }

    /// <summary>
    /// Looks up the static data model, creates every collection and then registers with the facade.
    /// The registration comes last, so a notice can never reach a handler before its lists and
    /// dictionary exist.
    /// </summary>
    public HegemonyModel()
    {
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

        mStoneList = new List<StoneExchangeVO>();
        mScheduleList = new List<HegemonyScheduleVO>();
        mRangeList = new List<HegemonyRangeVO>();
        mDicHegemony = new Dictionary<int, HegemonyVO>();
        listVo = new List<HegemonyRewarsVO>();
        mRewardsList = new List<string>();
        mExchangeList = new List<ExchangeVO>();
        Common.facade.RegisterResponder(this);
    }

	/// <summary>
	/// Notice types this model subscribes to. Each entry has a matching case in NotifyHandler, so a
	/// new reply needs both an entry here and a case there, or it is either never delivered or
	/// silently dropped.
	/// </summary>
	private IList<string> _noticeList = new string[]{
		"remote_notice_GetHegemonyScheduleBack"
		, "remote_notice_GetHegemonyBack"
		, "remote_notice_GetStoneExchangeBack"
		, "remote_notice_GetHegemonyBattleBack"
		, "remote_notice_GetHegemonyCDClearCostBack"
		, "remote_notice_GetHegemonyCDClearBack"
		, "remote_notice_GetBuffRefreshBack"
		, "remote_notice_GetMeritRewardTopBack"
		, "remote_notice_GetMeritExchangeBack"
		, "remote_notice_GetMeritBatBack"
		, "remote_notice_GetHegemonyBattlePushBack"
		, "remote_notice_GetHegemonyPushBack"
		, "remote_notice_GetHegemonyIconPushBack"
		, "remote_notice_GetHegemonyTaskPushBack"
		, "remote_notice_GetStoneExchangeListBack"
		, "remote_notice_GetHegemonyRewardsBack"
		, "remote_notice_GetEnterChatBack"
		, "remote_notice_GetMeritRewardLeverBack"
        , "remote_notice_GetMeritRewardListBack"
        , "remote_notice_GetAwardMeritBack"
        , "remote_notice_GetFinalMeritRewardListBack"
        , "remote_notice_GetExchangeMeritRewardBack"
        , "remote_notice_GetRefreshMeritRewardFactorBack"
        , "remote_notice_GetRefreshMeritRewardBack"
        , "remote_notice_GetMeritLotteryWinBack"
    };

	/// <summary>
	/// Called by the facade to find out which notice types to deliver to NotifyHandler.
	/// </summary>
	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	/// <summary>
	/// Dispatches a delivered notice to its handler, casting the body to RemoteMessageVO with as. A
	/// notice type with no matching case is ignored.
	/// </summary>
	public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetHegemonyScheduleBack":
                onGetHegemonyScheduleBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHegemonyBack":
                onGetHegemonyBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHegemonyBattleBack":
                onGetHegemonyBattleBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHegemonyRewardsBack":
                onGetHegemonyRewardsBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHegemonyCDClearCostBack":
                onGetHegemonyCDClearCostBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHegemonyCDClearBack":
                onGetHegemonyCDClearBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetBuffRefreshBack":
                onGetBuffRefreshBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMeritRewardTopBack":
                onGetMeritRewardTopBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMeritRewardLeverBack":
                onGetMeritRewardLeverBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMeritExchangeBack":
                onGetMeritExchangeBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMeritBatBack":
                onGetMeritBatBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHegemonyBattlePushBack":
                onGetHegemonyBattlePushBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHegemonyPushBack":
                onGetHegemonyPushBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHegemonyIconPushBack":
                onGetHegemonyIconPushBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetHegemonyTaskPushBack":
                onGetHegemonyTaskPushBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetStoneExchangeListBack":
                onGetStoneExchangeListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetStoneExchangeBack":
                onGetStoneExchangeBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetEnterChatBack":
                onGetEnterChatBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMeritRewardListBack":
                onGetMeritRewardListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetAwardMeritBack":
                onGetAwardMeritBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetFinalMeritRewardListBack":
                onFinalMeritRewardListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetExchangeMeritRewardBack":
                onGetExchangeMeritRewardBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetRefreshMeritRewardFactorBack":
                onGetRefreshMeritRewardFactorBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetRefreshMeritRewardBack":
                onGetRefreshMeritRewardBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMeritLotteryWinBack":
                onGetMeritLotteryWinBack(note.Body as RemoteMessageVO);
                break;
        }
    }

    /// <summary>
    /// Forwards the honor from a stone exchange reply without storing anything on the model.
    /// </summary>
    private void onGetStoneExchangeBack(RemoteMessageVO data)
    {
        GS2CGetStoneExchangeBack msgData = data.MsgData as GS2CGetStoneExchangeBack;
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_stone_exchange_succ", msgData.honor);
        }
    }

    /// <summary>
    /// Sends a stone exchange request for the given id. The reply is handled by
    /// onGetStoneExchangeBack.
    /// </summary>
    public void DoGetStoneExchangeAsk(int id)
    {
        Common.gserver.Send(new C2GSGetStoneExchangeAsk(id));
    }

    /// <summary>
    /// Replaces mStoneList with the parsed entries in server order, then broadcasts the honor
    /// value. An empty server list leaves mStoneList empty.
    /// </summary>
    private void onGetStoneExchangeListBack(RemoteMessageVO data)
    {
        GS2CGetStoneExchangeListBack msgData = data.MsgData as GS2CGetStoneExchangeListBack;
        if (data.ErrorCode == 1)
        {
            StoneExchangeVO vo = new StoneExchangeVO();
            mStoneList.Clear();
            for (int i = 0; i < msgData.stoneList.Count; i++)
            {
                vo = StoneExchangeVO.Parse(msgData.stoneList[i]);
                mStoneList.Add(vo);
            }
            Common.facade.SendNotification("mv_get_stone_exchange_list_succ", msgData.honor);
        }
    }

    public void DoGetStoneExchangeListAsk()
    {
        Common.gserver.Send(new C2GSGetStoneExchangeListAsk());
    }

    /// <summary>
    /// Upserts only the rank of the pushed task. A task not yet known gets a new entry whose other
    /// fields stay at what a new HegemonyVO holds.
    /// </summary>
    private void onGetHegemonyTaskPushBack(RemoteMessageVO data)
    {
        GS2CGetHegemonyTaskPushBack msgData = data.MsgData as GS2CGetHegemonyTaskPushBack;
        if (data.ErrorCode == 1)
        {
            if (!mDicHegemony.ContainsKey(msgData.id))
            {
                HegemonyVO vo = new HegemonyVO();
                vo.taskId = msgData.id;
                vo.rank = msgData.rank;
                mDicHegemony.Add(vo.taskId, vo);
            }
            else
            {
                mDicHegemony[msgData.id].rank = msgData.rank;
            }
            Common.facade.SendNotification("mv_get_hegemony_task_push_succ", msgData.id);
        }
    }

    /// <summary>
    /// Wraps the single status value in a one-element list, so listeners read it at index 0.
    /// </summary>
    private void onGetHegemonyIconPushBack(RemoteMessageVO data)
    {
        GS2CGetHegemonyIconPushBack msgData = data.MsgData as GS2CGetHegemonyIconPushBack;
        if (data.ErrorCode == 1)
        {
            List<int> list = new List<int>();
            list.Add(msgData.status);
            Common.facade.SendNotification("mv_get_hegemony_icon_push_succ", list);
        }
    }

    /// <summary>
    /// Upserts the pushed task's energy and time, then restamps mRemainTime so elapsed time is
    /// measured from this push.
    /// </summary>
    private void onGetHegemonyPushBack(RemoteMessageVO data)
    {
        GS2CGetHegemonyPushBack msgData = data.MsgData as GS2CGetHegemonyPushBack;
        if (data.ErrorCode == 1)
        {
            if (!mDicHegemony.ContainsKey(msgData.id))
            {
                HegemonyVO vo = new HegemonyVO();
                vo.taskId = msgData.id;
                vo.curenergy = msgData.curenergy;
                vo.time = msgData.time;
                mDicHegemony.Add(vo.taskId, vo);
            }
            else
            {
                mDicHegemony[msgData.id].curenergy = msgData.curenergy;
                mDicHegemony[msgData.id].time = msgData.time;
            }
            mRemainTime = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_get_hegemony_push_succ", msgData.id);
        }
    }

    /// <summary>
    /// Copies the battle result values into a new list for the notification and stores the updated
    /// merit totals and lottery count. The result list itself is not kept on the model.
    /// </summary>
    private void onGetMeritBatBack(RemoteMessageVO data)
    {
        GS2CGetMeritBatBack msgData = data.MsgData as GS2CGetMeritBatBack;
        if (data.ErrorCode == 1)
        {
            List<int> list = new List<int>();
            for (int i = 0; i < msgData.result.Count; i++)
            {
                list.Add(msgData.result[i]);
            }
            todayMerit = msgData.todayMerit;
            totalMerit = msgData.totalMerit;
            lotTimes = msgData.lotTimes;
            Common.facade.SendNotification("mv_get_merit_bat_succ", list);
        }
    }

    /// <summary>
    /// Sends a merit battle request of the given type. The reply is handled by onGetMeritBatBack.
    /// </summary>
    public void DoGetMeritBatAsk(int type)
    {
        Common.gserver.Send(new C2GSGetMeritBatAsk(type));
    }

    /// <summary>
    /// Stores all three period values. The notification carries no payload, so listeners read
    /// DayValue, WeekValue and MonthValue.
    /// </summary>
    private void onGetMeritExchangeBack(RemoteMessageVO data)
    {
        GS2CGetMeritExchangeBack msgData = data.MsgData as GS2CGetMeritExchangeBack;
        if (data.ErrorCode == 1)
        {
            mdayValue = msgData.dayValue;
            mWeekValue = msgData.weekValue;
            mMonthValue = msgData.monthValue;
            Common.facade.SendNotification("mv_get_merit_exchange_succ");
        }
    }

    /// <summary>
    /// Sends a merit exchange request for a type and index. The reply is handled by
    /// onGetMeritExchangeBack.
    /// </summary>
    public void DoGetMeritExchangeAsk(int type, int idx)
    {
        Common.gserver.Send(new C2GSGetMeritExchangeAsk(type, idx));
    }

    /// <summary>
    /// Updates the day and month values but leaves WeekValue as it was. It then clears and refills
    /// both exchangeList and rewardsList before notifying.
    /// </summary>
    private void onGetMeritRewardTopBack(RemoteMessageVO data)
    {
        GS2CGetMeritRewardTopBack msgData = data.MsgData as GS2CGetMeritRewardTopBack;
        if (data.ErrorCode == 1)
        {
            mdayValue = msgData.dayValue;
            mMonthValue = msgData.monthValue;
            mExchangeList.Clear();
            for (int i = 0; i < msgData.exchange.Count; i++)
            {
                ExchangeVO vo = ExchangeVO.Parse(msgData.exchange[i]);
                mExchangeList.Add(vo);
            }
            mRewardsList.Clear();
            for (int i = 0; i < msgData.rewards.Count; i++)
            {
                mRewardsList.Add(msgData.rewards[i]);
            }
            Common.facade.SendNotification("mv_get_merit_reward_top_succ");
        }
    }

    public void DoGetMeritRewardTopAsk()
    {
        Common.gserver.Send(new C2GSGetMeritRewardTopAsk());
    }

    /// <summary>
    /// Builds two separate exchange lists and sends them under the keys "exchangeweek" and
    /// "exchangemonth". These lists reach listeners only through the dictionary and are not stored
    /// on the model, unlike exchangeList.
    /// </summary>
    private void onGetMeritRewardLeverBack(RemoteMessageVO data)
    {
        GS2CGetMeritRewardLeverBack msgData = data.MsgData as GS2CGetMeritRewardLeverBack;
        if (data.ErrorCode == 1)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            mWeekValue = msgData.weekValue;
            mMonthValue = msgData.monthValue;
            List<ExchangeVO> list = new List<ExchangeVO>();
            for (int i = 0; i < msgData.exchangeweek.Count; i++)
            {
                ExchangeVO vo = ExchangeVO.Parse(msgData.exchangeweek[i]);
                list.Add(vo);
            }
            dict.Add("exchangeweek", list);
            // A new list is needed here, because reusing the first instance would put the month
            // rows into the list already stored under "exchangeweek".
            list = new List<ExchangeVO>();
            for (int i = 0; i < msgData.exchangemonth.Count; i++)
            {
                ExchangeVO vo = ExchangeVO.Parse(msgData.exchangemonth[i]);
                list.Add(vo);
            }
            dict.Add("exchangemonth", list);
            Common.facade.SendNotification("mv_get_merit_reward_level_succ", dict);
        }
    }

    public void DoGetMeritRewardLeverAsk()
    {
        Common.gserver.Send(new C2GSGetMeritRewardLeverAsk());
    }

    /// <summary>
    /// Upserts both force and buff values for the task. The notification passes the task id, so
    /// listeners look the entry up in DicHegemony.
    /// </summary>
    private void onGetBuffRefreshBack(RemoteMessageVO data)
    {
        GS2CGetBuffRefreshBack msgData = data.MsgData as GS2CGetBuffRefreshBack;
        if (data.ErrorCode == 1)
        {
            if (!mDicHegemony.ContainsKey(msgData.id))
            {
                HegemonyVO vo = new HegemonyVO();
                vo.taskId = msgData.id;
                vo.force1 = msgData.force1;
                vo.force2 = msgData.force2;
                vo.buff1 = msgData.buff1;
                vo.buff2 = msgData.buff2;
                mDicHegemony.Add(vo.taskId, vo);
            }
            else
            {
                mDicHegemony[msgData.id].force1 = msgData.force1;
                mDicHegemony[msgData.id].force2 = msgData.force2;
                mDicHegemony[msgData.id].buff1 = msgData.buff1;
                mDicHegemony[msgData.id].buff2 = msgData.buff2;
            }
            Common.facade.SendNotification("mv_get_buff_refresh_succ", msgData.id);
        }
    }

    /// <summary>
    /// Sends a buff refresh request for a task and refresh type. The reply is handled by
    /// onGetBuffRefreshBack.
    /// </summary>
    public void DoGetBuffRefreshAsk(int id, int type)
    {
        Common.gserver.Send(new C2GSGetBuffRefreshAsk(id, type));
    }

    /// <summary>
    /// Replaces ScheduleList in place with the parsed schedule rows, keeping the server's order.
    /// </summary>
    private void onGetHegemonyScheduleBack(RemoteMessageVO data)
    {
        GS2CGetHegemonyScheduleBack msgData = data.MsgData as GS2CGetHegemonyScheduleBack;
        if (data.ErrorCode == 1)
        {
            mScheduleList.Clear();
            for (int i = 0; i < msgData.htime.Count; i++)
            {
                HegemonyScheduleVO vo = HegemonyScheduleVO.Parse(msgData.htime[i]);
                mScheduleList.Add(vo);
            }
            Common.facade.SendNotification("mv_get_hegemony_schedule_succ");
        }
    }

    public void DoGetHegemonyScheduleAsk()
    {
        Common.gserver.Send(new C2GSGetHegemonyScheduleAsk());
    }

    /// <summary>
    /// Sets the cd value and its timestamp but sends no notification. Listeners pick up the new
    /// values the next time they read CD and curtimecd.
    /// </summary>
    private void onGetEnterChatBack(RemoteMessageVO data)
    {
        GS2CGetEnterChatBack msgData = data.MsgData as GS2CGetEnterChatBack;
        if (data.ErrorCode == 1)
        {
            mCd = msgData.hegemony_cd;
            mCurtimeCd = Time.realtimeSinceStartup;
        }
    }

    /// <summary>
    /// Refills both the reward rows and the rank ranges in place, then sends the player's rank as
    /// the notification payload.
    /// </summary>
    private void onGetHegemonyRewardsBack(RemoteMessageVO data)
    {
        GS2CGetHegemonyRewardsBack msgData = data.MsgData as GS2CGetHegemonyRewardsBack;
        if (data.ErrorCode == 1)
        {
            listVo.Clear();
            HegemonyRewarsVO vo;
            for (int i = 0; i < msgData.rewards.Count; i++)
            {
                vo = HegemonyRewarsVO.Parse(msgData.rewards[i]);
                listVo.Add(vo);
            }
            mRangeList.Clear();
            HegemonyRangeVO ranVo;
            for (int i = 0; i < msgData.ranges.Count; i++)
            {
                ranVo = HegemonyRangeVO.Parse(msgData.ranges[i]);
                mRangeList.Add(ranVo);
            }
            Common.facade.SendNotification("mv_get_hegemony_rewards_succ", msgData.rank);
        }
    }

    public void DoGetHegemonyRewardsAsk(int id)
    {
        Common.gserver.Send(new C2GSGetHegemonyRewardsAsk(id));
    }

    /// <summary>
    /// Full refresh for one task. It sets every HegemonyVO field, the model-wide cd and both
    /// timestamps, so it also completes any entry that earlier pushes created partially. The
    /// dictionary key is msgData.id, while the VO's id field gets msgData.cid.
    /// </summary>
    private void onGetHegemonyBack(RemoteMessageVO data)
    {
        GS2CGetHegemonyBack msgData = data.MsgData as GS2CGetHegemonyBack;
        if (data.ErrorCode == 1)
        {
            if (!mDicHegemony.ContainsKey(msgData.id))
            {
                HegemonyVO vo = new HegemonyVO();
                vo.buff1 = msgData.buff1;
                vo.buff2 = msgData.buff2;
                vo.buffCost = msgData.buffCost;
                // mCd is set for the model as a whole, not on the task entry, so the most recent
                // task reply decides the value.
                mCd = msgData.cd;
                vo.curenergy = msgData.curenergy;
                vo.force1 = msgData.force1;
                vo.force2 = msgData.force2;
                vo.honor = msgData.honor;
                vo.id = msgData.cid;
                vo.isCanRefbuff = msgData.isCanRefbuff;
                vo.maxenergy = msgData.maxenergy;
                vo.name = msgData.name;
                vo.rank = msgData.rank;
                vo.taskId = msgData.id;
                vo.time = msgData.time;
                mDicHegemony.Add(vo.taskId, vo);
            }
            else
            {
                mDicHegemony[msgData.id].buff1 = msgData.buff1;
                mDicHegemony[msgData.id].buff2 = msgData.buff2;
                mDicHegemony[msgData.id].buffCost = msgData.buffCost;
                mCd = msgData.cd;
                mDicHegemony[msgData.id].curenergy = msgData.curenergy;
                mDicHegemony[msgData.id].force1 = msgData.force1;
                mDicHegemony[msgData.id].force2 = msgData.force2;
                mDicHegemony[msgData.id].honor = msgData.honor;
                mDicHegemony[msgData.id].id = msgData.cid;
                mDicHegemony[msgData.id].isCanRefbuff = msgData.isCanRefbuff;
                mDicHegemony[msgData.id].maxenergy = msgData.maxenergy;
                mDicHegemony[msgData.id].name = msgData.name;
                mDicHegemony[msgData.id].rank = msgData.rank;
                mDicHegemony[msgData.id].taskId = msgData.id;
                mDicHegemony[msgData.id].time = msgData.time;
            }
            // Both stamps reset together because this reply carries a fresh cd and a fresh time.
            mCurtimeCd = Time.realtimeSinceStartup;
            mRemainTime = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_get_hegemony_succ", msgData.id);
        }
    }

    public void DoGetHegemonyAsk(int id)
    {
        Common.gserver.Send(new C2GSGetHegemonyAsk(id));
    }

    /// <summary>
    /// A battle reply carries a new cd. Restamping mCurtimeCd restarts the elapsed-time reference
    /// for it.
    /// </summary>
    private void onGetHegemonyBattleBack(RemoteMessageVO data)
    {
        GS2CGetHegemonyBattleBack msgData = data.MsgData as GS2CGetHegemonyBattleBack;
        if (data.ErrorCode == 1)
        {
            mCd = msgData.cd;
            mCurtimeCd = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_get_hegemony_battle_succ");
        }
    }

    public void DoGetHegemonyBattleAsk(int id)
    {
        Common.gserver.Send(new C2GSGetHegemonyBattleAsk(id));
    }

    /// <summary>
    /// Passes the cost of clearing the cd straight to listeners without storing it.
    /// </summary>
    private void onGetHegemonyCDClearCostBack(RemoteMessageVO data)
    {
        GS2CGetHegemonyCDClearCostBack msgData = data.MsgData as GS2CGetHegemonyCDClearCostBack;
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_hegemony_cd_clear_cost_succ", msgData.cost);
        }
    }

    public void DoGetHegemonyCDClearCostAsk(int id)
    {
        Common.gserver.Send(new C2GSGetHegemonyCDClearCostAsk(id));
    }

    /// <summary>
    /// After a cd clear the server sends the new cd value, which is stored and stamped just like a
    /// battle reply.
    /// </summary>
    private void onGetHegemonyCDClearBack(RemoteMessageVO data)
    {
        GS2CGetHegemonyCDClearBack msgData = data.MsgData as GS2CGetHegemonyCDClearBack;
        if (data.ErrorCode == 1)
        {
            mCd = msgData.cd;
            mCurtimeCd = Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_get_hegemony_cd_clear_succ");
        }
    }

    public void DoGetHegemonyCDClearAsk(int id)
    {
        Common.gserver.Send(new C2GSGetHegemonyCDClearAsk(id));
    }

    /// <summary>
    /// Stores the honor gained in addHonor for the whole model and upserts only the task's honor
    /// total. The notification has no payload.
    /// </summary>
    private void onGetHegemonyBattlePushBack(RemoteMessageVO data)
    {
        GS2CGetHegemonyBattlePushBack msgData = data.MsgData as GS2CGetHegemonyBattlePushBack;
        if (data.ErrorCode == 1)
        {
            addHonor = msgData.addHonor;
            if (!mDicHegemony.ContainsKey(msgData.id))
            {
                HegemonyVO vo = new HegemonyVO();
                vo.taskId = msgData.id;
                vo.honor = msgData.honor;
                mDicHegemony.Add(vo.taskId, vo);
            }
            else
            {
                mDicHegemony[msgData.id].honor = msgData.honor;
            }
            Common.facade.SendNotification("mv_get_battle_push_succ");
        }
    }

    public void DoMeritRewardListAsk()
    {
        Common.gserver.Send(new C2GSGetMeritRewardListAsk());
    }

    /// <summary>
    /// Updates the merit totals. The parsed reward list goes out only as the notification payload.
    /// </summary>
    private void onGetMeritRewardListBack(RemoteMessageVO data)
    {
        GS2CGetMeritRewardListBack msgData = data.MsgData as GS2CGetMeritRewardListBack;
        if (data.ErrorCode == 1)
        {
            todayMerit = msgData.todayMerit;
            totalMerit = msgData.totalMerit;
            List<MeritRewardVO> list = new List<MeritRewardVO>();
            for (int i = 0; i < msgData.rewardList.Count; i++)
            {
                list.Add(MeritRewardVO.Parse(msgData.rewardList[i]));
            }
            Common.facade.SendNotification("mv_get_merit_reward_list_succ", list);
        }
    }

    public void DoAwardMeritAsk(int id)
    {
        Common.gserver.Send(new C2GSGetAwardMeritAsk(id));
    }

    /// <summary>
    /// Only signals success. Any updated list has to be fetched again with another request.
    /// </summary>
    private void onGetAwardMeritBack(RemoteMessageVO data)
    {
        GS2CGetAwardMeritBack msgData = data.MsgData as GS2CGetAwardMeritBack;
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_award_merit_reward_succ");
        }
    }

    public void DoFinalMeritRewardListAsk()
    {
        Common.gserver.Send(new C2GSGetFinalMeritRewardListAsk());
    }

    /// <summary>
    /// Same as the reward list reply, but it also stores the refresh counters before sending the
    /// parsed list.
    /// </summary>
    private void onFinalMeritRewardListBack(RemoteMessageVO data)
    {
        GS2CGetFinalMeritRewardListBack msgData = data.MsgData as GS2CGetFinalMeritRewardListBack;
        if (data.ErrorCode == 1)
        {
            todayMerit = msgData.todayMerit;
            totalMerit = msgData.totalMerit;
            refTimes = msgData.refTimes;
            maxRefTimes = msgData.maxRefTimes;
            List<MeritRewardVO> list = new List<MeritRewardVO>();
            for (int i = 0; i < msgData.rewardList.Count; i++)
            {
                list.Add(MeritRewardVO.Parse(msgData.rewardList[i]));
            }
            Common.facade.SendNotification("mv_get_final_merit_reward_list_succ", list);
        }
    }

    public void DoGetExchangeMeritRewardAsk(int id)
    {
        Common.gserver.Send(new C2GSGetExchangeMeritRewardAsk(id));
    }

    private void onGetExchangeMeritRewardBack(RemoteMessageVO data)
    {
        GS2CGetExchangeMeritRewardBack msgData = data.MsgData as GS2CGetExchangeMeritRewardBack;
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_exchange_merit_reward_succ");
        }
    }

    public void DoGetRefreshMeritRewardFactorAsk()
    {
        Common.gserver.Send(new C2GSGetRefreshMeritRewardFactorAsk());
    }

    /// <summary>
    /// Sends a two-element list where index 0 is costType and index 1 is costNum, and listeners
    /// depend on that order.
    /// </summary>
    private void onGetRefreshMeritRewardFactorBack(RemoteMessageVO data)
    {
        GS2CGetRefreshMeritRewardFactorBack msgData = data.MsgData as GS2CGetRefreshMeritRewardFactorBack;
        if (data.ErrorCode == 1)
        {
            List<int> list = new List<int>();
            list.Add(msgData.costType);
            list.Add(msgData.costNum);
            Common.facade.SendNotification("mv_get_refresh_merit_reward_factor_succ", list);
        }
    }

    public void DoGetRefreshMeritRewardAsk()
    {
        Common.gserver.Send(new C2GSGetRefreshMeritRewardAsk());
    }

    private void onGetRefreshMeritRewardBack(RemoteMessageVO data)
    {
        GS2CGetRefreshMeritRewardBack msgData = data.MsgData as GS2CGetRefreshMeritRewardBack;
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_refresh_merit_reward_succ");
        }
    }

    public void DoGetMeritLotteryWinAsk()
    {
        Common.gserver.Send(new C2GSGetMeritLotteryWinAsk());
    }

    /// <summary>
    /// Stores the merit totals, the lottery counters and both lottery costs. The notification has
    /// no payload, so listeners read the public fields.
    /// </summary>
    private void onGetMeritLotteryWinBack(RemoteMessageVO data)
    {
        GS2CGetMeritLotteryWinBack msgData = data.MsgData as GS2CGetMeritLotteryWinBack;
        if (data.ErrorCode == 1)
        {
            todayMerit = msgData.todayMerit;
            totalMerit = msgData.totalMerit;
            lotTimes = msgData.lotTimes;
            maxLotTimes = msgData.maxLotTimes;
            lotType1cost = msgData.cost1;
            lotType2cost = msgData.cost2;
            Common.facade.SendNotification("mv_get_merit_lottery_win_succ");
        }
    }
}

/// <summary>
/// One rank range row from the rewards reply, with rank1 and rank2 as its bounds and coin as its
/// value.
/// </summary>
public class HegemonyRangeVO
{
    public int rank1;
    public int rank2;
    public int coin;

    public HegemonyRangeVO()
    { }

    /// <summary>
    /// Copies the three fields one-to-one from the server struct into a new VO.
    /// </summary>
    public static HegemonyRangeVO Parse(StHegemonyRange st)
    {
        HegemonyRangeVO vo = new HegemonyRangeVO();
        vo.rank1 = st.rank1;
        vo.rank2 = st.rank2;
        vo.coin = st.coin;
        return vo;
    }
}

/// <summary>
/// One reward row per rank from the rewards reply.
/// </summary>
public class HegemonyRewarsVO
{
    public int rank;
    public int coin;
    public int beili;
    public int lifecard;
    public int cardId;
    public int cardnum;

    public HegemonyRewarsVO()
    { }

    /// <summary>
    /// Copies each server field into a new VO, with no conversion.
    /// </summary>
    public static HegemonyRewarsVO Parse(StHegemonyReward st)
    {
        HegemonyRewarsVO vo = new HegemonyRewarsVO();
        vo.rank = st.rank;
        vo.coin = st.coin;
        vo.beili = st.beili;
        vo.lifecard = st.lifecard;
        vo.cardId = st.cardId;
        vo.cardnum = st.cardnum;
        return vo;
    }
}

/// <summary>
/// One schedule row. rankId takes the server struct's id field.
/// </summary>
public class HegemonyScheduleVO
{
    public int rankId;
    public string name = string.Empty;
    public int isStart;
    public int countdown;

    public HegemonyScheduleVO()
    {
        
    }

    /// <summary>
    /// Builds a VO from the server struct. name starts as string.Empty but is overwritten with
    /// st.name here.
    /// </summary>
    public static HegemonyScheduleVO Parse(StHegemonySchedule st)
    {
        HegemonyScheduleVO vo = new HegemonyScheduleVO();
        vo.rankId = st.id;
        vo.name = st.name;
        vo.isStart = st.isStart;
        vo.countdown = st.countdown;
        return vo;
    }
}

/// <summary>
/// One exchange entry, used both in exchangeList and in the week and month lists built by the level
/// reply.
/// </summary>
public class ExchangeVO
{
    public int cId;
    public int costValue;

    public ExchangeVO()
    {
    }

    public static ExchangeVO Parse(StExchange st)
    {
        ExchangeVO vo = new ExchangeVO();
        vo.cId = st.cId;
        vo.costValue = st.costValue;
        return vo;
    }
}
