/*
 * Holds the client's guild data and refreshes it from server replies. Public request methods send
 * a message through Common.gserver, NotifyHandler routes each reply by its type to a private
 * handler, and that handler parses the reply into value objects before broadcasting a view
 * notification. Handlers act only when ErrorCode is 1, except the init reply, which first resets
 * the guild info, build needs and donation data. The getters hand out the live objects, and other
 * models change them in place: the chairman model edits member jobs, removes members and updates
 * myGuild's notice and count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces; 
using Game.FrameWork;
using Game.FrameWork.Core;

public class GuildModel : Model,INoticeResponder
{
    public const string NAME = "GuildModel";

    /// <summary>
    /// Guild info from the init reply; ChairmanModel writes the rights mask (myright) here after a
    /// transfer. It stays an empty GuildVO when the init reply carries no guild.
    /// </summary>
    private GuildVO mMyGuildInfo;
    private GuildBuildNeedVO mNeed;
    private DonateVO mDonate;
    private List<GuildVO> mGuildList;
    /// <summary>
    /// Guild parsed from the my-guild reply, held apart from mMyGuildInfo; each such reply replaces
    /// the object and drops in-place edits made by other models.
    /// </summary>
    private GuildVO mMyGuild;
    private List<GuildMembersVO> mGuildMembersList;
    private List<GuildVO> mSearchGuildList;
    private GuildAffairsVO mGuildAffairsList;

    /// <summary>
    /// The rights are distinct powers of two, each a single bit, so one integer can hold several;
    /// for example 13 is 1 + 4 + 8, which means agree to joins, view the apply list and kick.
    /// </summary>
    public const int right_agree_join = 1;
    public const int right_refuse_join = 2;
    public const int right_apply_list = 4;
    public const int right_kick_guild = 8;
    public const int right_up_job = 16;
    public const int right_lower_job = 32;
    public const int right_update_motto_avatar = 64;
    public const int right_update_notice = 128;
    public const int right_leave_msg = 256;
    public const int right_bribe_market = 512;
    public const int right_open_night = 1024;
    public const int right_tran_chairman = 2048;
    public const int right_dissolve_guild = 4096;


    public bool fromnight = false;

    /// <summary>
    /// Every field starts as an empty object or list, so the getters return something usable rather
    /// than null before any reply has arrived.
    /// </summary>
    public GuildModel():base()
    {
        mMyGuildInfo = new GuildVO();
        mNeed = new GuildBuildNeedVO();
        mDonate = new DonateVO();
        mGuildList = new List<GuildVO>();
        mMyGuild = new GuildVO();
        mGuildMembersList = new List<GuildMembersVO>();
        mSearchGuildList = new List<GuildVO>();
        mGuildAffairsList = new GuildAffairsVO();
        Common.facade.RegisterResponder(this);
    }


    /// <summary>
    /// Notice types this model answers to; each of the 11 entries has a matching case in
    /// NotifyHandler.
    /// </summary>
    private IList<string> _noticeList = new string[]
    {
        "remote_notice_GetInitGuildBack",
        "remote_notice_GetGuildListBack",
        "remote_notice_GetMyGuildListBack",
        "remote_notice_GetGuildMembersBack",
        "remote_notice_GetSearchGuildBack",
        "remote_notice_GetCreateGuildBack",
        "remote_notice_GetApplyGuildBack",
        "remote_notice_GetExitGuildBack",
        "remote_notice_GetGuildAffairsBack",
        "remote_notice_GetDonateBack",
        "remote_notice_GetNewsContentBack"
        
    };

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// Dispatches by type string; each handler reads the body as a RemoteMessageVO without a null
    /// check, and unmatched types are ignored.
    /// </summary>
    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetInitGuildBack":
                onGetInitGuildBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetGuildListBack":
                onGetGuildListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMyGuildListBack":
                onGetMyGuildListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetGuildMembersBack":
                onGetGuildMembersBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetSearchGuildBack":
                onGetSearchGuildBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetCreateGuildBack":
                onGetCreateGuildBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetApplyGuildBack":
                onGetApplyGuildBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetExitGuildBack":
                onGetExitGuildBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetGuildAffairsBack":
                onGetGuildAffairsBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetDonateBack":
                onGetDonateBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetNewsContentBack":
                onGetNewsContentBack(note.Body as RemoteMessageVO);
                break;
        }
    }

    private void onGetNewsContentBack(RemoteMessageVO data)
    {
        GS2CGetNewsContentBack dataToData = data.MsgData as GS2CGetNewsContentBack;
        if (data.ErrorCode == 1)
        {

            // Empty news produces no notification at all, so listeners never receive an empty
            // string from this handler.
            if (!dataToData.news.Equals(string.Empty))
            {
                string content = dataToData.news;
                Common.facade.SendNotification("mv_get_news_content_succ",content);
            }
              
        }
    }
    public void DoGetNewsContentAsk()
    { 
        Common.gserver.Send(new C2GSGetNewsContentAsk());
    }
    /// <summary>
    /// The donate reply only signals success; no local state, donate included, is refreshed here.
    /// </summary>
    private void onGetDonateBack(RemoteMessageVO data)
    {
        GS2CGetDonateBack dataToData = data.MsgData as GS2CGetDonateBack;
        if (data.ErrorCode == 1)
        {

            Common.facade.SendNotification("mv_get_donate_succ");
        }
    }
    public void DoGetDonateAsk(int dtype,int ctype, int num)
    { 
        Common.gserver.Send(new C2GSGetDonateAsk(dtype,ctype,num));
    }
    private void onGetGuildAffairsBack(RemoteMessageVO data)
    {
        GS2CGetGuildAffairsBack dataToData = data.MsgData as GS2CGetGuildAffairsBack;
        if (data.ErrorCode == 1)
        {
            // Replaces the object instead of filling the old one, so a reference taken earlier
            // from guildAffairsList keeps the previous data.
            mGuildAffairsList = GuildAffairsVO.Parse(dataToData.affairs);
            Common.facade.SendNotification("mv_get_guild_affairs_succ");
        }
    }
    public void DoGetGuildAffairsAsk()
    { 
        Common.gserver.Send(new C2GSGetGuildAffairsAsk());
    }
    private void onGetExitGuildBack(RemoteMessageVO data)
    {
        GS2CGetEditCardBack dataToData = data.MsgData as GS2CGetEditCardBack;
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_exit_guild_succ");
        }
    }
    public void DoGetExitGuildAsk()
    {
        Common.gserver.Send(new C2GSGetExitGuildAsk());
    }
    private void onGetApplyGuildBack(RemoteMessageVO data)
    {
        GS2CApplyGayBack dataToData = data.MsgData as GS2CApplyGayBack;
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_apply_guild_succ");
        }
    }
    public void DoGetApplyGuildAsk(string name)
    {
        Common.gserver.Send(new C2GSGetApplyGuildAsk(name));
    }
    private void onGetCreateGuildBack(RemoteMessageVO data)
    {
        GS2CGetCreateGuildBack dataToData = data.MsgData as GS2CGetCreateGuildBack;
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_create_guild_succ");
        }
    }
    public void DoGetCreateGuildAsk(string name,string motto,int avatar)
    {
        Common.gserver.Send(new C2GSGetCreateGuildAsk(name,motto,avatar));
    }
    private void onGetSearchGuildBack(RemoteMessageVO data)
    {
        GS2CGetSearchGuildBack dataToData = data.MsgData as GS2CGetSearchGuildBack;
        if (data.ErrorCode == 1)
        {
            // Cleared only on success, so a failed search leaves the earlier results in
            // searchGuildList.
            mSearchGuildList.Clear();
            for (int i = 0; i < dataToData.myguild.Count; i++)
            {
                GuildVO info = GuildVO.Parse(dataToData.myguild[i]);
                mSearchGuildList.Add(info);
            }
            Common.facade.SendNotification("mv_search_guild_succ");
        }
    }
    /// <summary>
    /// Sends the name search; the reply is handled by onGetSearchGuildBack.
    /// </summary>
    public void onGetSearchGuildAsk(string name)
    {
        Common.gserver.Send(new C2GSGetSearchGuildAsk(name));
    }
    private void onGetGuildMembersBack(RemoteMessageVO data)
    {
        GS2CGetGuildMembersBack dataToData = data.MsgData as GS2CGetGuildMembersBack;
        if (data.ErrorCode == 1)
        {
            // Members are rebuilt from the reply, so member objects that ChairmanModel edited in
            // place are replaced by fresh ones.
            mGuildMembersList.Clear();
            for (int i = 0; i < dataToData.guildmembers.Count; i++)
            {
                GuildMembersVO info = GuildMembersVO.Parse(dataToData.guildmembers[i]);
                mGuildMembersList.Add(info);
            }
            Common.facade.SendNotification("mv_guild_members_succ");
        }
    }
    public void DoGetGuildMembersAsk()
    {
        Common.gserver.Send(new C2GSGetGuildMembersAsk());
    }
    private void onGetMyGuildListBack(RemoteMessageVO data)
    {
        GS2CGetMyGuildListBack dataToData = data.MsgData as GS2CGetMyGuildListBack;
        if (data.ErrorCode == 1)
        {
            // The payload is a list of three strings in a fixed order: current job, honor as text,
            // next job; for example honor 350 becomes "350".
            List<string> dataList = new List<string>();
            dataList.Add(dataToData.curjob);
            dataList.Add(dataToData.honor.ToString());
            dataList.Add(dataToData.nextjob);
            // A new object is assigned, so changes ChairmanModel made to the previous myGuild,
            // such as the notice or num, are not carried over.
            mMyGuild = GuildVO.Parse(dataToData.myguild);

            Common.facade.SendNotification("mv_get_my_guild_list_succ", dataList);
        }
    }
    public void DoGetMyGuildListAsk()
    {
        Common.gserver.Send(new C2GSGetMyGuildListAsk());
    }
    private void onGetGuildListBack(RemoteMessageVO data)
    {
        GS2CGetGuildListBack dataToData = data.MsgData as GS2CGetGuildListBack;
        if (data.ErrorCode == 1)
        {
            // Cleared and refilled only on success, so the list always mirrors the last successful
            // reply.
            mGuildList.Clear(); 
            for (int i = 0; i < dataToData.myguild.Count; i++)
            {
                GuildVO info = GuildVO.Parse(dataToData.myguild[i]);
                mGuildList.Add(info);
            }
            Common.facade.SendNotification("mv_get_guild_list_succ");
        }
    }
    public void DoGetGuildListAsk()
    {
        Common.gserver.Send(new C2GSGetGuildListAsk());
    }
    private void onGetInitGuildBack(RemoteMessageVO data)
    {
        GS2CGetInitGuildBack dataToData = data.MsgData as GS2CGetInitGuildBack;
        
        // The three objects are reset before the ErrorCode check, so a failed reply leaves empty
        // objects rather than the previous data.
        mMyGuildInfo = new GuildVO();
        mNeed = new GuildBuildNeedVO();
        mDonate = new DonateVO();

        if (data.ErrorCode == 1)
        {
            // A null myguild keeps the empty GuildVO, while build needs and donation data are
            // parsed in either case.
            if (dataToData.myguild != null)
            {
                mMyGuildInfo = GuildVO.Parse(dataToData.myguild);
            }
            mNeed = GuildBuildNeedVO.Parse(dataToData.stneed);
            mDonate = DonateVO.Parse(dataToData.stdonate);
            Common.facade.SendNotification("mv_get_init_guild_succ");
        }
    }
    public void DoGetInitGuildAsk()
    {
        Common.gserver.Send(new C2GSGetInitGuildAsk());
    }

    public GuildVO myGuildInfo
    {
        get {return mMyGuildInfo; }
    }

    public GuildBuildNeedVO guildBuildNeed
    {
        get { return mNeed; }
    }

    public DonateVO donate
    {
        get { return mDonate; }
    }

    public List<GuildVO> guildList
    {
        get { return mGuildList; }
    }

    public GuildVO myGuild
    {
        get { return mMyGuild; }
    }

    /// <summary>
    /// Live list; ChairmanModel changes job values and removes members in it directly.
    /// </summary>
    public List<GuildMembersVO> guildMembersList
    {
        get { return mGuildMembersList; }
    }

    public List<GuildVO> searchGuildList
    {
        get { return mSearchGuildList; }
    }
    public GuildAffairsVO guildAffairsList
    {
        get { return mGuildAffairsList; }
    }
}
