/*
 * Registers with Common.facade for twelve remote notice types and keeps four id-keyed dictionaries
 * that the replies fill. They hold the main list (mGayDic), search and refresh results (both in
 * mSearchGayDic), pending applications (mApplyGayDic) and slots keyed by slot position. Each
 * Do...Ask method only sends a C2GS request through Common.gserver. When a reply notice arrives,
 * its handler checks that ErrorCode is 1, rebuilds the matching dictionary and raises an mv_
 * notification. The properties at the end hand out those same dictionary instances. Accepting or
 * refusing an application also lowers a counter held in PushMsgModel.
 */
using System;
using System.Collections.Generic;
using PokemonBGM;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;

public class GayModel : Model, INoticeResponder
{
    public const string NAME = "GayModel";
    /// <summary>
    /// Keyed by GayVO.id; replaced wholesale by list replies and trimmed one id at a time by
    /// onRemoveGayBack.
    /// </summary>
    private Dictionary<int, GayVO> mGayDic;
    /// <summary>
    /// Shared by search and refresh replies, so its contents come from whichever of the two was
    /// handled last.
    /// </summary>
    private Dictionary<int, GayVO> mSearchGayDic;
    private Dictionary<int, GayVO> mApplyGayDic;
    /// <summary>
    /// Keyed by slotId, which GaySlotVO.Parse takes from the struct's pose field, not by
    /// GaySlotVO.id.
    /// </summary>
    private Dictionary<int, GaySlotVO> mGaySlotDic;
    private PushMsgModel mPushMsgModel;
    private StaticDataModel mStaticModel;
    /// <summary>
    /// Overwritten with st.num by every successful card group reply, whichever player that reply
    /// was for.
    /// </summary>
    public int slotNum;

    public GayModel()
    {
        Common.facade.RegisterResponder(this);
        mStaticModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        // MinusPrompt uses mPushMsgModel with no null check, so PushMsgModel has to be retrievable
        // when this constructor runs.
        mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
        mGayDic = new Dictionary<int, GayVO>();
        mSearchGayDic = new Dictionary<int, GayVO>();
        mApplyGayDic = new Dictionary<int, GayVO>();
        mGaySlotDic = new Dictionary<int, GaySlotVO>();
    }
    private IList<string> _noticeList = new[]
    {
        "remote_notice_GetGaySlotsBack",
        "remote_notice_GetGayListBack",
        "remote_notice_GetGayApplyListBack",
        "remote_notice_GetGayRefreshListBack",
        "remote_notice_GetGaySearchListBack",
        "remote_notice_ApplyGayBack",
        "remote_notice_AcceptGayApplyBack",
        "remote_notice_RefuseGayApplyBack",
        "remote_notice_RemoveGayBack",
        "remote_notice_FightGayBack",
        "remote_notice_GetGayCardGroupBack",
        "remote_notice_IsMyGayBack"
    };

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        // Each handler receives note.Body cast with as, so a body that is not a RemoteMessageVO
        // arrives as null.
        switch (note.Type) 
        {
            case "remote_notice_GetGaySlotsBack" :
                onGetGaySlotsBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetGayListBack" :
                onGetGayListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetGayApplyListBack" :
                onGetGayApplyListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetGayRefreshListBack":
                onGetGayRefreshListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetGaySearchListBack" :
                onGetGaySearchListBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_ApplyGayBack" :
                onApplyGayBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_AcceptGayApplyBack" :
                onAcceptGayApplyBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_RefuseGayApplyBack" :
                onRefuseGayApplyBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_RemoveGayBack":
                onRemoveGayBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_FightGayBack" :
                onFightGayBack(note.Body as RemoteMessageVO);
                break;
			case "remote_notice_GetGayCardGroupBack" :
                onGetGayCardGroupBack(note.Body as RemoteMessageVO);
                break;
			case "remote_notice_IsMyGayBack" :
                onIsMyGayBack(note.Body as RemoteMessageVO);
                break;

        }
    }

    private void onGetGaySearchListBack(RemoteMessageVO data)
    {
        GS2CGetGaySearchListBack st = data.MsgData as GS2CGetGaySearchListBack;
        // Cleared before the error check, so a failed search leaves no results; Dictionary.Add
        // throws if the reply repeats an id, which would stop the loop before the notification is
        // sent.
        mSearchGayDic.Clear();
        if (data.ErrorCode == 1)
        {
            for (int i = 0; i < st.gays.Count; i++)
            {
                GayVO gay = GayVO.Parse(st.gays[i]); 
                mSearchGayDic.Add(gay.id, gay);
            }
            Common.facade.SendNotification("mv_get_search_list_update");
        }
    }

    public void DoGetGaySearchListAsk(string nick)
    {
        Common.gserver.Send(new C2GSGetGaySearchListAsk(nick));
    }

    private void onIsMyGayBack(RemoteMessageVO data)
    {
        GS2CIsMyGayBack st = data.MsgData as GS2CIsMyGayBack;
        if (data.ErrorCode == 1)
        {
            List<int> ds = new List<int>();
            // The single isGay value is wrapped in a one-element list for the notification body.
            ds.Add(st.isGay);
            Common.facade.SendNotification("mv_is_may_gay_succ", ds);
        }
    }

    public void DoIsMyGayAsk(int type, string idorname)
    {
        Common.gserver.Send(new C2GSIsMyGayAsk(type, idorname));
    }

    /// <summary>
    /// Card group reply for one player; when st.id is not in mGayDic the cards go on a separate
    /// GayVO that is not added to the partner list.
    /// </summary>
    private void onGetGayCardGroupBack(RemoteMessageVO data)
    {
        GS2CGetGayCardGroupBack st = data.MsgData as GS2CGetGayCardGroupBack;
        if (data.ErrorCode == 1)
        {
            GayVO gay;
            if (!mGayDic.TryGetValue(st.id, out gay))
            {
                gay = new GayVO();
                gay.id = st.id;
            }
            // A fresh list replaces any cards from an earlier reply; InitCardVO results are added
            // without a null check, so the count always equals st.cards.Count.
            gay.cards = new List<CardVO>();
            gay.cards.Clear();
            for (int i = 0; i < st.cards.Count; i++)
            {
                CardVO card =  mStaticModel.InitCardVO(st.cards[i]);
                gay.cards.Add(card);
            } 
            slotNum = st.num;

            Common.facade.SendNotification("mv_gay_cardgroup_succ", gay);
        }
    }

    public void DoGetGayCardGroupAsk(int type, string idorname)
    {
        Common.gserver.Send(new C2GSGetGayCardGroupAsk(type, idorname));
    }

    private void onFightGayBack(RemoteMessageVO data)
    {

        // Only ErrorCode is checked; the reply body is never read.
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_fight_gay_succ");
        }
    }

    public void DoFightGayAsk(int type, string idorname)
    {
        Common.gserver.Send(new C2GSFightGayAsk(type, idorname));
    }

    private void onRemoveGayBack(RemoteMessageVO data)
    {
        GS2CRemoveGayBack st = data.MsgData as GS2CRemoveGayBack;

        if (data.ErrorCode == 1)
        {
            // Removing an id that is not in mGayDic changes nothing, and the notification still
            // fires with st.id.
            mGayDic.Remove(st.id);
            Common.facade.SendNotification("mv_remove_gay_succ", st.id);
        }
    }
    public void DoRemoveGayAsk(int id)
    {
        Common.gserver.Send(new C2GSRemoveGayAsk(id));
    }

    private void onRefuseGayApplyBack(RemoteMessageVO data)
    {
        if (data.ErrorCode == 1)
        {
            // The counter is lowered before the notification so a listener already sees the
            // reduced count.
            MinusPrompt();
            Common.facade.SendNotification("mv_refuse_apply_succ");
        }
        
    }
    public void DoRefuseGayApplyAsk(int id)
    {
        Common.gserver.Send(new C2GSRefuseGayApplyAsk(id));
    }

    private void onAcceptGayApplyBack(RemoteMessageVO data)
    {
        if (data.ErrorCode == 1)
        {
            MinusPrompt();
            Common.facade.SendNotification("mv_accept_gay_apply_succ");
        }
    }

    public void DoAcceptGayApplyAsk(int id)
    {
        Common.gserver.Send(new C2GSAcceptGayApplyAsk(id));
    }

    /// <summary>
    /// Lowers the count under key 14 in PushMsgModel.pushMsgDic and deletes the key only when the
    /// decrement lands on exactly 0: 2 becomes 1 and stays, 1 becomes 0 and is removed. A missing
    /// key leaves the dictionary unchanged.
    /// </summary>
    private void MinusPrompt()
    {
        if (mPushMsgModel.pushMsgDic.ContainsKey(14))
        {
            mPushMsgModel.pushMsgDic[14]--;
            if (mPushMsgModel.pushMsgDic[14] == 0)
            {
                mPushMsgModel.pushMsgDic.Remove(14);
            }
        }
    
    }

    private void onApplyGayBack(RemoteMessageVO data)
    {
        // Like the accept and refuse handlers, this reads only ErrorCode and sends the
        // notification without a body.
        if (data.ErrorCode == 1)
        {
            Common.facade.SendNotification("mv_apply_gay_succ");
        }
        
    }

    public void DoApplyGayAsk(int type, string idorname)
    {
        Common.gserver.Send(new C2GSApplyGayAsk(type, idorname));
    }

  
    private void onGetGayRefreshListBack(RemoteMessageVO data)
    {
        GS2CGetGayRefreshListBack st = data.MsgData as GS2CGetGayRefreshListBack;
        // Same dictionary as the search handler, so a refresh replaces search results and the
        // reverse; it is cleared even when the reply fails.
        mSearchGayDic.Clear();
        if (data.ErrorCode == 1)
        {
            for (int i = 0; i < st.gays.Count; i++)
            {
                GayVO gay = GayVO.Parse(st.gays[i]);
                mSearchGayDic.Add(gay.id, gay);
            }
            Common.facade.SendNotification("mv_gay_refresh_list_update");
        }
    }

    public void DoGetGayRefreshListAsk()
    {
        Common.gserver.Send(new C2GSGetGayRefreshListAsk());
    }

  
    private void onGetGayApplyListBack(RemoteMessageVO data)
    {
        GS2CGetGayApplyListBack st = data.MsgData as GS2CGetGayApplyListBack;
        // Cleared before the error check, so a failed reply leaves no pending applications in the
        // dictionary.
        mApplyGayDic.Clear();
        if (data.ErrorCode == 1)
        {
            for (int i = 0; i < st.gays.Count; i++)
            {
                GayVO gay = GayVO.Parse(st.gays[i]);
                mApplyGayDic.Add(gay.id, gay);
            }
            Common.facade.SendNotification("mv_gay_apply_list_update");
        }
    }

    public void DoGetGayApplyListAsk()
    {
        Common.gserver.Send(new C2GSGetGayApplyListAsk());
    }


    /// <summary>
    /// Cleared before the error check: a failed reply empties the partner list, and later card
    /// group replies for those ids are kept outside it.
    /// </summary>
    private void onGetGayListBack(RemoteMessageVO data)
    {
        GS2CGetGayListBack st = data.MsgData as GS2CGetGayListBack;
        mGayDic.Clear();
        if (data.ErrorCode == 1)
        {
            for (int i = 0; i < st.gays.Count; i++)
            {
                 GayVO gay = GayVO.Parse(st.gays[i]);
                 mGayDic.Add(gay.id, gay);
            }
            Common.facade.SendNotification("mv_gay_list_update");
        }
    }

    public void DoGetGayListAsk()
    {
        Common.gserver.Send(new C2GSGetGayListAsk());
    }

    private void onGetGaySlotsBack(RemoteMessageVO data)
    {
        // Unlike the other lists, the slot dictionary is cleared only inside the success branch,
        // so a failed reply keeps the previous slots.
        if (data.ErrorCode == 1)
        {
            GS2CGetGaySlotsBack st = data.MsgData as GS2CGetGaySlotsBack;
            mGaySlotDic.Clear();
            for (int i = 0; i < st.slotInfos.Count; i++) 
            {
                GaySlotVO slot = GaySlotVO.Parse(st.slotInfos[i]);
                // The indexer is used instead of Add: two entries with the same slot position
                // leave the later one in place rather than throwing.
                mGaySlotDic[slot.slotId] = slot;
            }
            Common.facade.SendNotification("mv_gay_slot_update");
        }
    }

    public void DoGetGaySlotsAsk()
    {
        Common.gserver.Send(new C2GSGetGaySlotsAsk());
    }

    public void DoUpdateGayConfigAsk(List<StGaySlotConfig> slotConfigs)
    {
        // Sends the configs as given; gaySlotDic is not touched here and changes only when a slots
        // reply is handled.
        Common.gserver.Send(new C2GSUpDateGpGayConfigAsk(slotConfigs));
    }

    /// <summary>
    /// Returns the dictionary itself, so a caller holding it sees it cleared and refilled by later
    /// replies.
    /// </summary>
    public Dictionary<int, GayVO> gayDic
    {
        get { return mGayDic; }
    }

    public Dictionary<int,GayVO> searchGayDic
    {
        get { return mSearchGayDic; }
    }

    public Dictionary<int, GayVO> applyGayDic
    {
        get { return mApplyGayDic; }
    }
    
    public Dictionary<int, GaySlotVO> gaySlotDic
    {
        get { return mGaySlotDic; }
    }


}

public class GaySlotVO 
{
    public int id;
    /// <summary>
    /// Stays -1 until Parse assigns it from st.pose.
    /// </summary>
    public int slotId = -1;
    public int cd;
    /// <summary>
    /// Parse never sets this, so it is false on every parsed slot.
    /// </summary>
    public bool isMiss = false;

    public static GaySlotVO Parse(StGaySlotInfo st)
    {

        return new GaySlotVO { id = st.id, slotId = st.pose, cd = st.cd, };
    }
}

public class GayVO 
{

    public int id;
    public string name = string.Empty;
    public int headlId = -1;
    public int headId = -1;
    public int supercard;
    public int lvl;
    public string guild = string.Empty;
    public int lasttime;
    public int wins;
    public int rank;
    /// <summary>
    /// Left null by Parse; only the card group handler assigns a list here.
    /// </summary>
    public List<CardVO> cards;
    public List<int> vip;
    /// <summary>
    /// Parse never sets this, so it starts false on every parsed entry.
    /// </summary>
    public bool isInCd = false;

    public static GayVO Parse(StGayInfo st)
    {

        GayVO gay = new GayVO();
        gay.id = st.id;
        gay.name = st.name;
        // Only the first two faceId entries are read. Index 0 sets headId, and headlId becomes
        // headId + 20000 (35 gives 20035). Index 1 sets supercard. An empty list leaves headId and
        // headlId at -1 and supercard at 0.
        for (int i = 0; i < st.faceId.Count; i++)
        {
            if (i == 0)
            {
                gay.headId = st.faceId[0];
                gay.headlId = st.faceId[0] + 20000;
            }
            else if (i == 1)
            {
                gay.supercard = st.faceId[1];
            }
        }
        
        gay.lvl = st.lvl;
        // lasttime comes from the struct's time field.
        gay.lasttime = st.time;
        gay.guild = st.guild;
        gay.wins = st.wins;
        gay.rank = st.rank;
        gay.vip = st.vip;

        return gay;
    }
}
