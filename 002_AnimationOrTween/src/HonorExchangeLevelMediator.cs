/*
 * Shows week and month merit totals and the cards they can be exchanged for. OnShow requests the
 * reward levels, and the reply body, a dictionary with optional "exchangeweek" and "exchangemonth"
 * lists, fills the cards and costs. The three exchange buttons send DoGetMeritExchangeAsk with the
 * pairs (1,0), (2,0) and (2,1). The exchange success notice refreshes only the totals, and a card
 * click opens the large card popup once that card has been set.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

public class HonorExchangeLevelMediator : GWindow, INoticeResponder
{
    public GameObject m_btn_back;
    public GameObject m_btn_exchange_0;
    public GameObject m_btn_exchange_1;
    public GameObject m_btn_exchange_week;
    public LotteryCard m_card_week_today;
    public LotteryCard m_card_week_tomorrow;
    public LotteryCard m_card_month_0;
    public LotteryCard m_card_month_1;
    /// <summary>
    /// Label 1 shows the cost of today's week card, and labels 2 and 3 show the costs of the two
    /// month cards.
    /// </summary>
    public UILabel m_txt_costValue_1;
    public UILabel m_txt_costValue_2;
    public UILabel m_txt_costValue_3;
    private HegemonyModel mHegemonyModel;
    private StaticDataModel mStaticDataModel;
    public UILabel m_txt_week_value;
    public UILabel m_txt_month_value;

    private IList<string> _noticeList = new string[] {
        "mv_get_merit_reward_level_succ",
        "mv_get_merit_exchange_succ"
    };
    private void Awake()
    {
        this.mHegemonyModel = Common.facade.RetrieveModel(typeof(HegemonyModel).Name) as HegemonyModel;
        mStaticDataModel = Common.facade.RetrieveModel(typeof(StaticDataModel).Name) as StaticDataModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(this.m_btn_exchange_0).onClick += onExchangeFirClick;
        UIEventListener.Get(this.m_btn_exchange_1).onClick += onExchangeSecClick;
        UIEventListener.Get(this.m_btn_exchange_week).onClick += onExchangeWeekClick;
        UIEventListener.Get(m_card_week_today.gameObject).onClick += onBigCardClick; 
        UIEventListener.Get(m_card_week_tomorrow.gameObject).onClick += onBigCardClick; 
        UIEventListener.Get(m_card_month_0.gameObject).onClick += onBigCardClick; 
        UIEventListener.Get(m_card_month_1.gameObject).onClick += onBigCardClick; 
    }

    /// <summary>
    /// Shared by all four cards; a card that has not received a vo yet ignores the click.
    /// </summary>
    private void onBigCardClick(GameObject go)
    {
        if (go.GetComponent<LotteryCard>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<LotteryCard>().vo);
        }
    }

    private void onExchangeWeekClick(GameObject go)
    {
        mHegemonyModel.DoGetMeritExchangeAsk(1,0); 
    }

    private void onExchangeSecClick(GameObject go)
    {
        mHegemonyModel.DoGetMeritExchangeAsk(2, 1); 
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/HonorExchangeWin");
    }

    private void onExchangeFirClick(GameObject go)
    {
      mHegemonyModel.DoGetMeritExchangeAsk(2, 0); 
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_merit_reward_level_succ":
                // The as cast gives null for any other body type, and onRewardLevelBack then
                // throws on its first ContainsKey.
                onRewardLevelBack(note.Body as Dictionary<string, object>);
                break;
            case "mv_get_merit_exchange_succ":
                onMeritExchangeSucc();
                break;
        }
    }

    private void onRewardLevelBack(Dictionary<string, object> dic)
    {
        m_txt_week_value.text = mHegemonyModel.WeekValue.ToString();
        m_txt_month_value.text = mHegemonyModel.MonthValue.ToString();
        // Reused for the week list and then the month list.
        List<ExchangeVO> vo = null;
        if(dic.ContainsKey("exchangeweek"))
        {
            // Expects at least two entries, because index 1 is read and fewer entries throw
            // ArgumentOutOfRangeException. Tomorrow's week card gets no cost label.
            vo = dic["exchangeweek"] as List<ExchangeVO>;
            Debug.Log(vo[0].cId);
            CardVO card = mStaticDataModel.InitCardVoById(vo[0].cId);
            m_card_week_today.vo = card;
            m_txt_costValue_1.text = vo[0].costValue.ToString();
            CardVO card2 = mStaticDataModel.InitCardVoById(vo[1].cId);
            m_card_week_tomorrow.vo = card2;
        }
        // Each key is checked separately, so a reply with only one list updates only that half of
        // the window.
        if (dic.ContainsKey("exchangemonth"))
        {
            vo = dic["exchangemonth"] as List<ExchangeVO>;
            CardVO card = mStaticDataModel.InitCardVoById(vo[0].cId);
            m_card_month_0.vo = card;
            m_txt_costValue_2.text = vo[0].costValue.ToString();
            CardVO card1 = mStaticDataModel.InitCardVoById(vo[1].cId);
            m_card_month_1.vo = card1;
            m_txt_costValue_3.text = vo[1].costValue.ToString();
        }
    }


    /// <summary>
    /// Only the totals refresh; cards and costs keep what the level reply set.
    /// </summary>
    private void onMeritExchangeSucc()
    {
        m_txt_week_value.text = mHegemonyModel.WeekValue.ToString();
        m_txt_month_value.text = mHegemonyModel.MonthValue.ToString();
    }

    public override void OnShow(object data)
    {
        // No OnHide override exists, so values from the previous show stay visible until this
        // reply arrives.
        mHegemonyModel.DoGetMeritRewardLeverAsk();
    }

}
