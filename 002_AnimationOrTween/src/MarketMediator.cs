/*
 * Runs the market window. When shown, it asks MarketModel for the market data, then reacts to the
 * reply notices by rebuilding the card grid and restarting two countdowns. The countdown from
 * market.ctime gates exchanging: while it runs, Update keeps every card's exchange button
 * disabled, and when it ends the buttons are enabled again. The countdown from market.rtime only
 * drives a label. Both are measured against real time since startup, using start stamps the model
 * keeps, and Update stops ticking each one when it reaches zero.
 */
using UnityEngine;
using Game.FrameWork;
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class MarketMediator : GWindow, INoticeResponder
{
    public UIGrid grid;
    public UILabel m_txt_honor;
    public UILabel m_txt_ctime;
    public UILabel m_txt_lv;
    public UILabel m_txt_rtime;
    public GameObject m_btn_bribe;
    public GameObject m_btn_cd;
    public GameObject m_btn_back;

    /// <summary>
    /// Seconds left on the exchange cooldown; Update only recomputes it while it is above zero.
    /// </summary>
    private int time_cd = 0;
    private int time_refresh = 0;
    /// <summary>
    /// Each flag lets Update tick one countdown; handlers set it when they load a new time, and
    /// Update clears it at zero.
    /// </summary>
    private bool isUpdateCd = true;
    private bool isUpdateRefresh = true;
    private MarketModel mMarketModel;
    private StaticDataModel mStaticDataModel;
    /// <summary>
    /// Cards currently in the grid, used to enable or disable their exchange buttons.
    /// </summary>
    private List<MarketCard> listmark = new List<MarketCard>();

    //------------------------------- MVC ---------------------------
    public MarketMediator()
    {

    }

    IList<string> _noticeList = new string[]
    {
        "mv_get_market_win_succ",
        "mv_market_refresh_succ",
        "mv_market_push_succ",
        "mv_reset_exchange_time_succ",
        "mv_get_market_exchange_succ",
        "mv_get_exchange_time_cost_succ"

    };

    //------------------------------- MONO ---------------------------

    void Awake()
    {
        mMarketModel = Common.facade.RetrieveModel("MarketModel") as MarketModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_cd).onClick += onSetCdClick;
        UIEventListener.Get(m_btn_bribe).onClick += onBribeClick;
    }

    void Update()
    {
        if (isUpdateCd)
        {
            if (time_cd > 0)
            {
                // Remaining time is the full duration minus the seconds elapsed since the model's
                // stamp: with ctime 600, curtimecd 100 and realtimeSinceStartup 160 this gives
                // 540, shown as 00:09:00.
                time_cd = (int)(mMarketModel.market.ctime - (Time.realtimeSinceStartup - mMarketModel.curtimecd));
                m_txt_ctime.text = TimeSpan.FromSeconds(time_cd).ToString();
                // Applied every frame, so cards added by a rebuild during the cooldown are
                // disabled too.
                for (int i = 0; i < listmark.Count;i++ )
                {
                    listmark[i].GetComponent<MarketCard>().m_btn_exchange.GetComponent<UIImageButton>().isEnabled = false;
                }
            }
            else
            {
                m_txt_ctime.text = TimeSpan.FromSeconds(0).ToString();
                // Stops the tick once the buttons have been enabled again.
                isUpdateCd = false;
                for (int i = 0; i < listmark.Count; i++)
                {
                    listmark[i].GetComponent<MarketCard>().m_btn_exchange.GetComponent<UIImageButton>().isEnabled = true;
                }
            }
            
        }
        if (isUpdateRefresh)
        {
            if (time_refresh > 0)
            {
                time_refresh = (int)(mMarketModel.market.rtime - (Time.realtimeSinceStartup - mMarketModel.curtimerefresh));
                m_txt_rtime.text = TimeSpan.FromSeconds(time_refresh).ToString();
            }
            else
            {
                m_txt_rtime.text = TimeSpan.FromSeconds(0).ToString();
                isUpdateRefresh = false;
            }

        }

    }

    // 贿赂
    void onBribeClick(GameObject go)
    {
        Common.ui.OpenPopUpWin("UI/Guild/G_BribePop", null, false);
    }
    // 设置cd
    void onSetCdClick(GameObject go)
    {
        // Only asks for the price; the reset itself is requested after the player accepts the cost
        // in callBackCost.
        mMarketModel.DoGetExchangeTimeCostAsk();
    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBack(this.gameObject);
    }

    //------------------------------- MVC ---------------------------

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {

        switch (note.Type)
        {
            case "mv_get_market_win_succ":
                onMarketWinBack();
                break;
            // Received, but nothing is done for it here; the grid changes on the push notice
            // instead.
            case "mv_market_refresh_succ":

                break;
            case "mv_market_push_succ":
                onRefreshPushBack();
                break;
            case "mv_reset_exchange_time_succ":
                onResetExchangeTimeBack();
                break;
            case "mv_get_market_exchange_succ":
                onMarketExchangeBack();
                break;
            case "mv_get_exchange_time_cost_succ":
                // The body is cast straight to int, so it must be a boxed integer.
                onExchangeTimeCost((int)note.Body);
                break;
        }

    }

    void onExchangeTimeCost(int beili)
    {
        Confirm.ShowConfirm(callBackCost, "【冷却时间清零】", "需要花费 " + beili);
    }
    void callBackCost(int isOk)
    {
        if (isOk == 1)
        {
            mMarketModel.DoResetExchangeTimeAsk();
        }
    }
    void onMarketExchangeBack()
    {
        MarketVO vo = mMarketModel.market;
        time_cd = (int)(vo.ctime - (Time.realtimeSinceStartup - mMarketModel.curtimecd));
        isUpdateCd = true;
        // An exchange restarts the cooldown from the updated market data and refreshes the honor
        // total.
        m_txt_honor.text = vo.curhonor.ToString();
    }
    void onResetExchangeTimeBack()
    {
        MarketVO vo = mMarketModel.market;
        time_cd = (int)(vo.ctime - (Time.realtimeSinceStartup - mMarketModel.curtimecd));
        isUpdateCd = true;
    }

    void onRefreshPushBack()
    {
        onSetCardItem();
       MarketVO vo = mMarketModel.market;
        // Restarts only the refresh countdown; the exchange cooldown and the honor label stay as
        // they were.
        time_refresh = (int)(vo.rtime - (Time.realtimeSinceStartup - mMarketModel.curtimerefresh));
        isUpdateRefresh = true;
         
    }

    void onMarketWinBack()
    {
        MarketVO vo = mMarketModel.market;
        time_cd = (int)(vo.ctime - (Time.realtimeSinceStartup - mMarketModel.curtimecd));
        isUpdateCd = true;

        time_refresh = (int)(vo.rtime - (Time.realtimeSinceStartup - mMarketModel.curtimerefresh));
        isUpdateRefresh = true;
        m_txt_honor.text = vo.curhonor.ToString();
        m_txt_lv.text = vo.lv.ToString();
        // Loads both countdowns and the honor and level labels, then builds the cards.
        onSetCardItem();
    }

    void onSetCardItem()
    {
        // Old cards are destroyed and the list cleared before the loop, so each rebuild starts
        // empty and click handlers are attached only to fresh instances.
        MyTools.DestroyChildren(grid.gameObject);
        listmark.Clear();
        grid.repositionNow = true;
        foreach (MarketCardVO ecvo in mMarketModel.market.marketcards)
        {
            GameObject go = Common.res.AddChildLocal(grid.gameObject, "UI/Guild/MarketCard");
            MarketCard mcard = go.GetComponent<MarketCard>();
            // mvo is filled from static data by cardId before UpdateVO, which hands it to the
            // small card view.
            mcard.mvo = mStaticDataModel.InitCardVoById(ecvo.cardId);
            mcard.UpdateVO(ecvo);
            UIEventListener.Get(mcard.m_btn_exchange).onClick += onExchangeClick;
            UIEventListener.Get(mcard.gameObject).onClick += onBigCardClick;
            listmark.Add(mcard);

        }
        // Set again after the children are added, so the grid lays out the new cards.
        grid.repositionNow = true;
    }


    void onBigCardClick(GameObject go)
    {
        // Opens the large card view only when static data produced a CardVO.
        if (go.transform.GetComponent<MarketCard>().mvo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.transform.GetComponent<MarketCard>().mvo, false);
        }
    }

    void onExchangeClick(GameObject go)
    {
        // The clicked button's parent transform must hold the MarketCard; the request uses the
        // static card's localVO.id.
        mMarketModel.DoGetMarketExChangeAsk(go.transform.parent.GetComponent<MarketCard>().mvo.localVO.id);
    }



    public override void OnShow(object data)
    {
        // All content arrives later through mv_get_market_win_succ.
        mMarketModel.DoGetMarketWinAsk();
    }
    public override void OnHide()
    {
        // With time_cd at zero, the next Update (if isUpdateCd is still set) shows 0 and stops the
        // cooldown tick.
        time_cd = 0;
        time_refresh = 0;
        listmark.Clear();
        isUpdateRefresh = false;
        MyTools.DestroyChildren(grid.gameObject);

    }
}
