/*
 * Handles guild leadership actions for the client. Each public Do...Ask method sends one request
 * through Common.gserver, and the matching reply arrives later as a notice that NotifyHandler
 * routes to a private handler. Handlers act only when the reply's ErrorCode is 1, except the apply
 * agree and refuse handlers, which always lower the pending-apply count and notify. Results are
 * written into state owned by the GuildModel and PushMsgModel instances fetched in the
 * constructor, such as member jobs, the guild notice and the member count, and then a view
 * notification is broadcast. This class itself keeps only the apply list, the night-push timing
 * and the last changed member job.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces; 
using Game.FrameWork;
using Game.FrameWork.Core;

public class ChairmanModel:Model,INoticeResponder{

    public const string NAME = "ChairmanModel";
    /// <summary>
    /// Pending applications from the last successful apply-list reply; it is cleared and refilled
    /// on each such reply, and a failed reply leaves the previous contents in place.
    /// </summary>
    private List<ApplyVO> mApplyList;
    
    private PushMsgModel mPushMsgModel;
    private GuildModel mGuildModel;

    /// <summary>
    /// Unity's realtimeSinceStartup at the moment of the last successful night-push reply; it is
    /// set in the same step as mCoolDownTime, so the two always describe the same reply.
    /// </summary>
    private float mCurtimeCd;
    private int mCoolDownTime;
    /// <summary>
    /// The handlers below dereference mPushMsgModel and mGuildModel without null checks, so both
    /// models need to be retrievable from the facade when this constructor runs; an "as" cast that
    /// fails leaves the field null.
    /// </summary>
    public ChairmanModel():base()
    {
        mApplyList = new List<ApplyVO>();
        mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
        mGuildModel = Common.facade.RetrieveModel("GuildModel") as GuildModel;
        Common.facade.RegisterResponder(this);
    }
    public float curtimecd
    {
        get { return mCurtimeCd; }
    }

    public int coolDownTime
    {
        get { return mCoolDownTime; }
    }

    /// <summary>
    /// Job of the member changed by the last successful promote or demote reply; it keeps its
    /// previous value when the reply's Id matches no member in the guild's member list.
    /// </summary>
    public string otherCurjob = string.Empty;

    /// <summary>
    /// Notice types this model answers to; each of the 13 entries has a matching case in
    /// NotifyHandler, and a type added here without a case would fall through the switch and be
    /// ignored.
    /// </summary>
    private IList<string> _noticeList = new string[]
    {
        "remote_notice_GetGuildApplyListBack",
        "remote_notice_GetDissolveGuildBack",
        "remote_notice_GetKickOutGuildBack",
        "remote_notice_GetTransferChairmanBack",
        "remote_notice_GetManageGuildBack",
        "remote_notice_GetApplyRefuseBack",
        "remote_notice_GetApplyAgreeBack",
        "remote_notice_StartNightModelBack",
        "remote_notice_StartNightModePushBack",
        "remote_notice_GetNoticeUpdateBack",
        "remote_notice_GetUpPlayerjobBack",
        "remote_notice_GetDownPlayerjobBack",
        "remote_notice_GetSendNewsToPlayerBack"
        
    };

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// Routes a notice to its handler by its type string; every handler treats the body as a
    /// RemoteMessageVO and reads it without a null check.
    /// </summary>
    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetGuildApplyListBack":
                onGetGuildApplyListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetDissolveGuildBack":
                onGetDissolveGuildBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetKickOutGuildBack":
                onGetKickOutGuildBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetTransferChairmanBack":
                onGetTransferChairmanBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetManageGuildBack":
                onGetManageGuildBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetApplyRefuseBack":
                onGetApplyRefuseBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetApplyAgreeBack":
                onGetApplyAgreeBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_StartNightModelBack":
                onStartNightModelBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_StartNightModePushBack":
                onStartNightModePushBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetNoticeUpdateBack":
                onGetNoticeUpdateBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetUpPlayerjobBack":
                onGetUpPlayerjobBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetDownPlayerjobBack":
                onGetDownPlayerjobBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetSendNewsToPlayerBack":
                onGetSendNewsToPlayerBack(note.Body as RemoteMessageVO);
                break;
        }
    }
    private void onGetSendNewsToPlayerBack(RemoteMessageVO data)
    {
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_send_news_to_player_succ");
        }
    }
    public void DoGetSendNewsToPlayerAsk(int id, string content)
    {
        Common.gserver.Send(new C2GSGetSendNewsToPlayerAsk(id,content));
    }
    /// <summary>
    /// Demote reply: only the first member whose Id matches is updated, and the notification
    /// carries the Id even when no member matched.
    /// </summary>
    private void onGetDownPlayerjobBack(RemoteMessageVO data)
    {
        GS2CGetDownPlayerjobBack dataToData = data.MsgData as GS2CGetDownPlayerjobBack;
        if (data.ErrorCode == 1)
        {
            // The member objects belong to GuildModel's list, so changing job here is visible to
            // every holder of that list without refetching members.
            foreach (GuildMembersVO info in mGuildModel.guildMembersList)
            { 
                if (info.Id == dataToData.Id)
                { 
                    info.job = dataToData.job;
                    otherCurjob = dataToData.job;
                    break;
                }
            }
            Common.facade.SendNotification("mv_down_player_job_succ", dataToData.Id);
        }
    }
    public void DoGetDownPlayerjobAsk(int id)
    {
        Common.gserver.Send(new C2GSGetDownPlayerjobAsk(id));
    }
    /// <summary>
    /// Mirrors the demote reply: the same lookup and the same writes to the member's job and
    /// otherCurjob; only the notification name differs.
    /// </summary>
    private void onGetUpPlayerjobBack(RemoteMessageVO data)
    {
        GS2CGetUpPlayerjobBack dataToData = data.MsgData as GS2CGetUpPlayerjobBack;
        if (data.ErrorCode == 1)
        {
            foreach (GuildMembersVO info in mGuildModel.guildMembersList)
            {
                if (info.Id == dataToData.Id)
                {
                    info.job = dataToData.job;
                    otherCurjob = dataToData.job;
                    break;
                }
            }
            Common.facade.SendNotification("mv_up_player_job_succ", dataToData.Id);
        }
    }
    public void DoGetUpPlayerjobAsk(int id)
    {
        Common.gserver.Send(new C2GSGetUpPlayerjobAsk(id));
    }
    private void onGetNoticeUpdateBack(RemoteMessageVO data)
    {
        GS2CGetNoticeUpdateBack dataToData = data.MsgData as GS2CGetNoticeUpdateBack;
        if (data.ErrorCode == 1)
        {
            // myGuild is the object GuildModel filled from its last my-guild reply; this edit
            // lives on that object and is lost when GuildModel parses a new one.
            mGuildModel.myGuild.notice = dataToData.notice;
            Common.facade.SendNotification("mv_get_notice_update_succ");
        }
    }
    public void DoGetNoticeUpdateAsk(string notice)
    {
        Common.gserver.Send(new C2GSGetNoticeUpdateAsk(notice));
    }
    private void onStartNightModePushBack(RemoteMessageVO data)
    {
        GS2CStartNightModePushBack dataToData = data.MsgData as GS2CStartNightModePushBack;
        if (data.ErrorCode == 1)
        {
            // Records the local arrival time next to the server's time value, so curtimecd and
            // coolDownTime refer to the same reply.
            mCurtimeCd = UnityEngine.Time.realtimeSinceStartup;
            mCoolDownTime = dataToData.time;
            Common.facade.SendNotification("mv_night_push_succ");
        }
    }
    public void DoStartNightModePushAsk()
    {
        Common.gserver.Send(new C2GSStartNightModePushAsk());
    }
    private void onStartNightModelBack(RemoteMessageVO data)
    {
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_start_night_succ");
        }
    }
    public void DoStartNightModelAsk(int type)
    {
        Common.gserver.Send(new C2GSStartNightModelAsk(type));
    }
    private void onGetGuildApplyListBack(RemoteMessageVO data)
    {
        GS2CGetGuildApplyListBack dataToData = data.MsgData as GS2CGetGuildApplyListBack;
        if (data.ErrorCode == 1)
        { 
            // Cleared only after a successful reply, so a failure keeps the old applicants.
            mApplyList.Clear();
            // The payload is a two-item list, num first and then maxnum; for example num 3 and
            // maxnum 20 give [3, 20], while the applicant entries go into applyList.
            List<int> dataList = new List<int>();
            dataList.Add(dataToData.num);
            dataList.Add(dataToData.maxnum);
            for (int i = 0; i < dataToData.applyList.Count; i++)
			{
                ApplyVO info = ApplyVO.Parse(dataToData.applyList[i]);
                mApplyList.Add(info);
			}
            Common.facade.SendNotification("mv_get_guild_applylist_succ", dataList);
        }
    } 
    public void DoGetGuildApplyListAsk()
    {
        Common.gserver.Send(new C2GSGetGuildApplyListAsk());
    }
    private void onGetDissolveGuildBack(RemoteMessageVO data)
    {
        GS2CGetDissolveGuildBack dataToData = data.MsgData as GS2CGetDissolveGuildBack;
        if (data.ErrorCode == 1)
        {
            // Drops the key-15 counter outright, unlike MinusPrompt, which lowers it by one.
            mPushMsgModel.pushMsgDic.Remove(15);
            Common.facade.SendNotification("mv_get_dissolve_guild_succ");
        }
    }
    public void DoGetDissolveGuildAsk()
    {
        Common.gserver.Send(new C2GSGetDissolveGuildAsk());
    }
    private void onGetKickOutGuildBack(RemoteMessageVO data)
    {
        GS2CGetKickOutGuildBack dataToData = data.MsgData as GS2CGetKickOutGuildBack;
        if (data.ErrorCode == 1)
        {
            int id = dataToData.id;
            foreach (var item in mGuildModel.guildMembersList)
            {
                if (item.Id == id)
                {
                    // Removing inside the foreach works only because of the break right after it:
                    // continuing the enumeration after the list changed would throw
                    // InvalidOperationException.
                    mGuildModel.guildMembersList.Remove(item);
                    break;
                }
            }
            // The id is sent as a string, not an int.
            Common.facade.SendNotification("mv_get_kick_out_guild_succ", id.ToString());
        }
    }
    public void DoGetKickOutGuildAsk(int id)
    {
        Common.gserver.Send(new C2GSGetKickOutGuildAsk(id));
    }
    /// <summary>
    /// Transfer reply: the new holder (Id) and the sender (selfId) both take their jobs from the
    /// reply, and the sender's rights mask goes into myGuildInfo.myright. The notification is sent
    /// from inside the loop once both members have been found. If either Id is missing from the
    /// member list, the member that was found is still updated but no notification is sent.
    /// </summary>
    private void onGetTransferChairmanBack(RemoteMessageVO data)
    {
        GS2CGetTransferChairmanBack dataToData = data.MsgData as GS2CGetTransferChairmanBack;
        if (data.ErrorCode == 1)
        {
            bool flagId = false;
            bool flagselfId = false;
            foreach (var item in mGuildModel.guildMembersList)
            {
                if (item.Id == dataToData.Id)
                {
                    item.job = dataToData.job;
                    flagId = true;
                }
                if (item.Id == dataToData.selfId)
                {
                    item.job = dataToData.selfjob;
                    mGuildModel.myGuildInfo.myright = dataToData.myright;
                    flagselfId = true;
                }
                if (flagId && flagselfId)
                {
                    Common.facade.SendNotification("mv_get_transfer_chairman_succ");
                    break;
                }
            }
        }
    }
    public void DoGetTransferChairmanAsk(int id)
    {
        Common.gserver.Send(new C2GSGetTransferChairmanAsk(id));
    }
    private void onGetManageGuildBack(RemoteMessageVO data)
    {
        GS2CGetManageGuildBack dataToData = data.MsgData as GS2CGetManageGuildBack;
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_get_manage_guild_succ");
        }
    }
    public void DoGetManageGuildAsk(int avatar, string motto)
    {
        Common.gserver.Send(new C2GSGetManageGuildAsk(avatar, motto));
    }
    private void onGetApplyRefuseBack(RemoteMessageVO data)
    {
        GS2CGetApplyRefuseBack dataToData = data.MsgData as GS2CGetApplyRefuseBack;
        // Runs MinusPrompt and notifies whatever the ErrorCode is, so the pending count drops by
        // one on every refuse reply.
        MinusPrompt();
        Common.facade.SendNotification("mv_get_apply_refuse_succ");
    }
    public void DoGetApplyRefuseBack(int id)
    {
        Common.gserver.Send(new C2GSGetApplyRefuseAsk(id));
    }
    private void onGetApplyAgreeBack(RemoteMessageVO data)
    {
        GS2CGetApplyAgreeBack dataToData = data.MsgData as GS2CGetApplyAgreeBack;
        MinusPrompt();
        // Only the member count in myGuild depends on success; the pending count and the
        // notification change in both cases.
        if(data.ErrorCode == 1)
            mGuildModel.myGuild.num++;
        Common.facade.SendNotification("mv_get_apply_argee_succ");
    }
    public void DoGetApplyAgreeAsk(int id)
    {
        Common.gserver.Send(new C2GSGetApplyAgreeAsk(id));
    }
    /// <summary>
    /// Lowers the counter under key 15 by one and removes the key once it reaches zero, so a
    /// missing key stands for a zero count. For example, 2 becomes 1 and stays, and 1 becomes 0 and
    /// is removed. Nothing happens if the key is absent.
    /// </summary>
    private void MinusPrompt()
    {
        if (mPushMsgModel.pushMsgDic.ContainsKey(15))
        {
            mPushMsgModel.pushMsgDic[15]--;
            if (mPushMsgModel.pushMsgDic[15] == 0)
                mPushMsgModel.pushMsgDic.Remove(15);
        }
    }
    /// <summary>
    /// Returns the live list, not a copy; callers see it cleared and refilled on the next
    /// successful apply-list reply.
    /// </summary>
    public List<ApplyVO> applyList
    {
        get
        {
            return mApplyList;
        }
    }
}
