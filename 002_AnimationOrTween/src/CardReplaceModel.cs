/*
 * Keeps the client-side state for card replacement and passes server replies about it on to
 * listeners. Each public Do...Ask method sends one request through gserver. The matching reply
 * arrives later as a remote_notice_* notification, and NotifyHandler routes it by type to an
 * on...Back handler. On ErrorCode 1 that handler updates the cached lists or values and raises an
 * mv_* notification. The summary reply from DoGetCardReplaceAsk fills the replace list, cooldown,
 * card, cards list and need list; the cost reply later writes into that same need list, so it
 * depends on a summary having arrived first. Several replies store nothing and only hand their
 * payload on in the notification.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Core;
using UnityEngine;

public class CardReplaceModel : Model, INoticeResponder
{
    public const string NAME = "CardReplaceModel";


    /// <summary>
    /// Notice types this model subscribes to, read by the framework through NotificationList; each
    /// needs a matching case in NotifyHandler, or it is received and ignored.
    /// </summary>
    private IList<string> _noticeList = new string[] {
            "remote_notice_GetCardReplaceBack",
            "remote_notice_GetReplaceCDBack",
            "remote_notice_GetClearReplaceCDBack",
            "remote_notice_GetAllCardsBack",
            "remote_notice_GetCardReplaceCostBack",
            "remote_notice_GetCardReplaceSlotBack",
            "remote_notice_GetReplaceReFreshBack",
            "remote_notice_GetReplaceBack",
            "remote_notice_GetCardReplaceListBack",
    };

    /// <summary>
    /// Rebuilt from the summary reply, cleared and refilled on each success, so a caller holding
    /// cardReplaceList sees this same instance change in place.
    /// </summary>
    private List<CardReplaceVO> mCardReplaceList;
    /// <summary>
    /// Candidate cards for one replacement, rebuilt from each successful list reply.
    /// </summary>
    private List<CardReplaceListVO> mCardReplaceMayList;
    /// <summary>
    /// Null until a successful summary reply assigns the server's list; after that the cost reply
    /// overwrites its first three entries in place.
    /// </summary>
    private List<int> mNeedList;
    private List<int> mCardsList;
    /// <summary>
    /// Real-time stamp taken when cd arrives, so elapsed time can be measured against that
    /// cooldown.
    /// </summary>
    private float mCurtime;
    /// <summary>
    /// Never null after construction: the summary reply sets either an initialised card or a fresh
    /// empty CardVO.
    /// </summary>
    private CardVO mCardVO;

    public int cd;

    private StaticDataModel mStaticDataModel;

    public CardReplaceModel()
    {
        mCardReplaceList = new List<CardReplaceVO>();
        mCardReplaceMayList = new List<CardReplaceListVO>();
        mCardVO = new CardVO();
        // Read once here and kept, so StaticDataModel must already be registered under that name
        // when this model is built; the summary handler uses it to build cardvo.
        this.mStaticDataModel = facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        // Subscribes this model to the types in _noticeList; no reply reaches the handlers before
        // this call.
        facade.RegisterResponder(this);
    }

    public List<CardReplaceVO> cardReplaceList
    {
        get { return mCardReplaceList; }
    }

    public List<CardReplaceListVO> cardReplaceMayList
    {
        get { return mCardReplaceMayList; }
    }

    public List<int> needList
    {
        get { return mNeedList; }
    }

    public List<int> cardsList
    {
        get { return mCardsList; }
    }

    public float curtime
    {
        get { return mCurtime; }
    }

    public CardVO cardvo
    {
        get { return mCardVO; }
        set { mCardVO = value; }
    }


    /// <summary>
    /// 通知处理
    /// </summary>
    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        // Types missing from the switch fall through and do nothing.
        switch (note.Type)
        {
            case "remote_notice_GetCardReplaceBack":
                onGetCardReplaceBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetReplaceCDBack":
                onGetReplaceCDBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetClearReplaceCDBack":
                onGetClearReplaceCDBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetAllCardsBack":
                onGetAllCardsBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetCardReplaceCostBack":
                onGetCardReplaceCostBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetCardReplaceSlotBack":
                onGetCardReplaceSlotBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetReplaceReFreshBack":
                onGetReplaceReFreshBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetReplaceBack":
                onGetReplaceBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetCardReplaceListBack":
                onGetCardReplaceListBack(note.Body as RemoteMessageVO);
                break;
        }
    }


    private void onGetCardReplaceListBack(RemoteMessageVO data)
    {
        // The reply is cast before ErrorCode is checked but is read only on success.
        GS2CGetCardReplaceListBack reply = data.MsgData as GS2CGetCardReplaceListBack;
        if (data.ErrorCode == 1)
        {
            // Clearing first makes a repeated request replace the candidates instead of appending
            // to them.
            mCardReplaceMayList.Clear();
            foreach (var item in reply.cardlists)
            {
                mCardReplaceMayList.Add(CardReplaceListVO.Parse(item));
            }
            facade.SendNotification("mv_get_replace_card_list_succ");
        }
       
    }

    ///<summary>
    ///替换卡牌列表
    ///</summary>
    public void DoGetCardReplaceListAsk(int id)
    {
        gserver.Send(new C2GSGetCardReplaceListAsk( id ));
    }

    private void onGetReplaceBack(RemoteMessageVO data)
    {
        GS2CGetReplaceBack reply = data.MsgData as GS2CGetReplaceBack;
        if (data.ErrorCode == 1)
        {
            facade.SendNotification("mv_get_refresh_succ");
        }
    }

    /// <summary>
    /// 替换卡牌
    /// </summary>
    /// <param name="idx">卡牌位置</param>
    public void DoGetReplaceAsk(int id, int idx)
    {
        gserver.Send(new C2GSGetReplaceAsk( id, idx ));
    }

    private void onGetReplaceReFreshBack(RemoteMessageVO data)
    {
        GS2CGetReplaceReFreshBack reply = data.MsgData as GS2CGetReplaceReFreshBack;
        if (data.ErrorCode == 1)
        {
            // The payload order is position, then cardid, so index 0 is the slot and index 1 the
            // new card id.
            List<int> list = new List<int>();
            list.Add (reply.position);
            list.Add(reply.cardid);
            facade.SendNotification("mv_get_card_refresh_succ", list);
        }
    }

    /// <summary>
    /// 刷新卡牌
    /// </summary>
    /// <param name="idx">卡牌位置</param>
    public void DoGetReplaceReFreshAsk(int idx)
    {
        gserver.Send(new C2GSGetReplaceReFreshAsk( idx ));
    }

    private void onGetCardReplaceSlotBack(RemoteMessageVO data)
    {
        GS2CGetCardReplaceSlotBack reply = data.MsgData as GS2CGetCardReplaceSlotBack;
        if (data.ErrorCode == 1)
        {
            facade.SendNotification("mv_get_card_slot_succ");
        }
    }

    /// <summary>
    /// 卡牌栏
    /// </summary>
    /// <param name="pos">位置</param>
    public void DoGetCardReplaceSlotAsk(int pos)
    {
        gserver.Send(new C2GSGetCardReplaceSlotAsk( pos ));
    }

    private void onGetCardReplaceCostBack(RemoteMessageVO data)
    {
        GS2CGetCardReplaceCostBack reply = data.MsgData as GS2CGetCardReplaceCostBack;
        if (data.ErrorCode == 1)
        {
            // Requires an earlier successful summary reply, since that reply assigns mNeedList,
            // and the list must have at least three entries; the values are written into that
            // shared list, not a new one.
            mNeedList[0] = reply.fragment;//碎片，海螺贝，金币
            mNeedList[1] = reply.hls;
            mNeedList[2] = reply.cost;
            facade.SendNotification("mv_get_card_cost_succ");
        }
    }

    /// <summary>
    /// 替换卡牌消耗
    /// </summary>
    /// <param name="idx">卡牌位置</param>
    public void DoGetCardReplaceCostAsk(int idx)
    {
        gserver.Send(new C2GSGetCardReplaceCostAsk( idx ));
    }

    private void onGetCardReplaceBack(RemoteMessageVO data)
    {
        GS2CGetCardReplaceBack reply = data.MsgData as GS2CGetCardReplaceBack;
        if (data.ErrorCode == 1)
        {
            mCardReplaceList.Clear();
            // realtimeSinceStartup keeps running while Time.timeScale is changed or the game is
            // paused, so the cooldown is measured in wall-clock seconds.
            mCurtime = Time.realtimeSinceStartup;
            this.cd = reply.cd;           
            foreach (var item in reply.replacelist)
            {
                mCardReplaceList.Add(CardReplaceVO.Parse(item));
            }
            // A null cardvo resets the card to an empty CardVO instead of keeping the previous
            // one, so no stale card survives a new summary.
            if (reply.cardvo != null)
            {
                mCardVO = mStaticDataModel.InitCardVO(reply.cardvo);
            }
            else
            {
                mCardVO = new CardVO();
            }
            // Both lists are the reply's own instances, stored by reference.
            mCardsList = reply.cards;
            mNeedList = reply.needlist;
            facade.SendNotification("mv_get_card_replace_list_succ");


        }
        // -4 gets its own notification; any code other than 1 or -4 sends nothing.
        if (data.ErrorCode == -4)
        {
            facade.SendNotification("mv_get_card_replace_list_errorc");
        }
    }

    /// <summary>
    /// 替换卡牌总信息
    /// </summary>
    public void DoGetCardReplaceAsk()
    {
        gserver.Send(new C2GSGetCardReplaceAsk());
    }

    private void onGetReplaceCDBack(RemoteMessageVO data)
    {
        GS2CGetReplaceCDBack reply = data.MsgData as GS2CGetReplaceCDBack;
        if (data.ErrorCode == 1)
        {
            // The cost goes out as the notification body and is not cached.
            facade.SendNotification("mv_get_card_replace_cd_succ", reply.cost);
        }
    }

    /// <summary>
    /// 卡牌CD
    /// </summary>
    public void DoGetReplaceCDAsk()
    {
        gserver.Send(new C2GSGetReplaceCDAsk());
    }

    private void onGetClearReplaceCDBack(RemoteMessageVO data)
    {
        GS2CGetClearReplaceCDBack reply = data.MsgData as GS2CGetClearReplaceCDBack;
        if (data.ErrorCode == 1)
        {
            facade.SendNotification("mv_get_card_replace_cd_clear_succ");
        }
    }

    /// <summary>
    /// 清除CD
    /// </summary>
    public void DoClearReplaceCDAsk()
    {
        gserver.Send(new C2GSGetClearReplaceCDAsk());
    }

    private void onGetAllCardsBack(RemoteMessageVO data)
    {
        GS2CGetAllCardsBack reply = data.MsgData as GS2CGetAllCardsBack;
        if (data.ErrorCode == 1)
        {
            // The card list is passed straight through; nothing is stored.
            facade.SendNotification("mv_get_five_card_list_succ", reply.cardList);
        }
    }

    /// <summary>
    /// 五位卡牌
    /// </summary>
    public void DoGet5CardlistAsk()
    {
        // The reply comes back as remote_notice_GetAllCardsBack and is sent on as
        // mv_get_five_card_list_succ.
        gserver.Send(new C2GSGetAllCardsAsk(0, 0, 0, 15, 1, -1, 0));
    }
}

/// <summary>
/// Flat copy of one candidate entry: its card id and info text.
/// </summary>
public class CardReplaceListVO
{
    public int cardid = 0;
    public string info = string.Empty;

    public static CardReplaceListVO Parse(StCardReplacelist st)
    {
        return new CardReplaceListVO(){ cardid = st.cardid , info = st.info };
    }
}

public class CardReplaceVO
{
    public int judge;
    public int level;
    public int coin;
    public int beili;
    public List<int> condition = new List<int>();

    public static CardReplaceVO Parse(StCardReplace st)
    {
        // Only judge and condition are copied; level, coin and beili keep their default 0, and the
        // field initialiser's list is replaced by the message's own condition list.
        return new CardReplaceVO(){ judge = st.judge , condition = st.condition };
    }
}
