/*
 * Tracks the market window and its two timers. Replies to the window, exchange, reset, cost and
 * refresh requests update a MarketVO or forward a value, then send a view notification, each only
 * when ErrorCode is 1. Beside each server time value, the model records Unity's
 * realtimeSinceStartup at the moment it arrives: mCurTimeCd for the exchange timer (window,
 * exchange and reset replies) and mCurTimeRefresh for the card refresh (window and refresh-push
 * replies).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces; 
using Game.FrameWork;
using Game.FrameWork.Core;
using UnityEngine;

public class MarketModel : Model,INoticeResponder{

    public const string NAME = "MarketModel";

    private MarketVO mMarket;

    /// <summary>
    /// Stamped in every handler that sets ctime, so curtimecd and market.ctime describe the same
    /// moment.
    /// </summary>
    private float mCurTimeCd;

    /// <summary>
    /// Stamped in every handler that sets rtime, so curtimerefresh and market.rtime describe the
    /// same moment.
    /// </summary>
    private float mCurTimeRefresh;
    public MarketModel():base()
    {
        mMarket = new MarketVO();
        Common.facade.RegisterResponder(this);
    }
    private IList<string> _noticeList = new string[]
    {
        "remote_notice_GetMarketWinBack",
        "remote_notice_GetMarketExChangeBack",
        "remote_notice_ResetExchangeTimeBack",
        "remote_notice_GetExchangeTimeCostBack",
        "remote_notice_MarketRefreshBack",
        "remote_notice_MarketRefreshPushBack"
    };
    public float curtimecd
    {
        get { return mCurTimeCd; }
    }

    public float curtimerefresh
    {
        get { return mCurTimeRefresh; }
    }
    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "remote_notice_GetMarketWinBack":
                onGetMarketWinBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetMarketExChangeBack":
                onGetMarketExChangeBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_ResetExchangeTimeBack":
                onResetExchangeTimeBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_GetExchangeTimeCostBack":
                onGetExchangeTimeCostBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_MarketRefreshBack":
                onMarketRefreshBack(note.Body as RemoteMessageVO);
                break;
            case "remote_notice_MarketRefreshPushBack":
                onMarketRefreshPushBack(note.Body as RemoteMessageVO);
                break;
        }
    }
    private void onMarketRefreshPushBack(RemoteMessageVO data)
    {
        GS2CMarketRefreshPushBack dataToData = data.MsgData as GS2CMarketRefreshPushBack;
        if (data.ErrorCode == 1)
        {
            mMarket.rtime = dataToData.rtime;
            mCurTimeRefresh = UnityEngine.Time.realtimeSinceStartup;
            // A new list is assigned rather than clearing the old one, so a list obtained earlier
            // from market.marketcards keeps the previous cards.
            mMarket.marketcards = new List<MarketCardVO>();
            for (int i = 0; i < dataToData.marketcards.Count; i++)
            {
                mMarket.marketcards.Add(MarketCardVO.Parse(dataToData.marketcards[i]));
            }
            Common.facade.SendNotification("mv_market_push_succ");
        }
    }

    /// <summary>
    /// The refresh reply changes no market state here; it only forwards wfunds as the notification
    /// body.
    /// </summary>
    private void onMarketRefreshBack(RemoteMessageVO data)
    {
        GS2CMarketRefreshBack dataToData = data.MsgData as GS2CMarketRefreshBack;
        if (data.ErrorCode == 1)
        { 
            int beili = dataToData.wfunds;

            Common.facade.SendNotification("mv_reset_exchange_time_succ", beili);
        }
    }
    public void DoMarketRefreshAsk()
    {
        Common.gserver.Send(new C2GSMarketRefreshAsk());
    }

    private void onGetExchangeTimeCostBack(RemoteMessageVO data)
    {
        GS2CGetExchangeTimeCostBack dataToData = data.MsgData as GS2CGetExchangeTimeCostBack;
        if (data.ErrorCode == 1)
        {
            // Forwards the cost value beili as the body and stores nothing.
            Common.facade.SendNotification("mv_get_exchange_time_cost_succ", dataToData.beili);
        }
    }
    public void DoGetExchangeTimeCostAsk()
    {
        Common.gserver.Send(new C2GSGetExchangeTimeCostAsk());
    }
    private void onResetExchangeTimeBack(RemoteMessageVO data)
    {
        GS2CResetExchangeTimeBack dataToData = data.MsgData as GS2CResetExchangeTimeBack;
        if (data.ErrorCode == 1)
        { 
            int beili = dataToData.beili;
            // Setting ctime to 0 and restamping curtimecd starts the exchange timer from zero at
            // this moment.
            mMarket.ctime = 0;
            mCurTimeCd = UnityEngine.Time.realtimeSinceStartup;
            Common.facade.SendNotification("mv_reset_exchange_time_succ", beili);
        }
    }
    public void DoResetExchangeTimeAsk()
    {
        Common.gserver.Send(new C2GSResetExchangeTimeAsk());
    }
    private void onGetMarketExChangeBack(RemoteMessageVO data)
    {
        GS2CGetMarketExChangeBack dataToData = data.MsgData as GS2CGetMarketExChangeBack;
        if (data.ErrorCode == 1)
        {
            // Honor and ctime come from the server, and the stamp that follows pairs that ctime
            // with its arrival time.
            mMarket.curhonor = dataToData.honornum;
            mMarket.ctime = dataToData.ctime;
            mCurTimeCd = UnityEngine.Time.realtimeSinceStartup;

            Common.facade.SendNotification("mv_get_market_exchange_succ");
        }
    }
    public void DoGetMarketExChangeAsk(int cardId)
    {
        Common.gserver.Send(new C2GSGetMarketExChangeAsk(cardId));
    }
    private void onGetMarketWinBack(RemoteMessageVO data)
    {
        GS2CGetMarketWinBack dataToData = data.MsgData as GS2CGetMarketWinBack;
        if (data.ErrorCode == 1)
        {
            // Replaces the whole MarketVO, so a reference taken earlier from market goes stale;
            // both stamps are reset because both rtime and ctime come from this reply.
            mMarket = MarketVO.Parse(dataToData.market);

            mCurTimeCd = UnityEngine.Time.realtimeSinceStartup;
            mCurTimeRefresh = UnityEngine.Time.realtimeSinceStartup;

            Common.facade.SendNotification("mv_get_market_win_succ");
               
        }
    }
    public void DoGetMarketWinAsk()
    {
        Common.gserver.Send(new C2GSGetMarketWinAsk());
    }

    public MarketVO market
    {
        get { return mMarket; }
    }
}
