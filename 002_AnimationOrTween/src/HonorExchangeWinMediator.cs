/*
 * Runs the daily merit exchange window. OnShow requests the top rewards, and the reply fills the
 * day and month totals, today's and tomorrow's cards from the model's exchangeList, the reward
 * lines and a default bet card. The bet notice carries a list of ints whose first item selects how
 * the second updates the bet card. The day button sends an exchange request whose success notice
 * refreshes the totals, and the level button switches to the level exchange window.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

public class HonorExchangeWinMediator : GWindow, INoticeResponder
{
    public GameObject m_btn_level;
    public GameObject m_btn_back;
    public GameObject m_btn_dayexchange;
    public GameObject m_btn_betexchange;
    public UILabel m_txt_day_value;
    public UILabel m_txt_month_value;
    public LotteryCard m_card_day;
    public LotteryCard m_card_tomorrow;
    public LotteryCard m_card_bet;
    public UILabel m_txt_costValue;
    public UILabel m_txt_rewards;

    private HegemonyModel mHegemonyModel;
    private StaticDataModel mStaticDataModel;
    private IList<string> _noticeList = new string[]{
        "mv_get_merit_reward_top_succ",
        "mv_get_merit_bat_succ",
        "mv_get_merit_exchange_succ"
    };

    private void Awake()
    {
        mHegemonyModel = Common.facade.RetrieveModel(typeof(HegemonyModel).Name) as HegemonyModel;
        mStaticDataModel = Common.facade.RetrieveModel(typeof(StaticDataModel).Name) as StaticDataModel;
        UIEventListener.Get(this.m_btn_level).onClick += onLevelClick;
        UIEventListener.Get(this.m_btn_back).onClick += onBackClick;
        UIEventListener.Get(this.m_btn_dayexchange).onClick += onDayExchangeClick;
        UIEventListener.Get(this.m_btn_betexchange).onClick += onBetExchangeClick;
        UIEventListener.Get(m_card_bet.gameObject).onClick += onBigCardClick; 
        UIEventListener.Get(m_card_day.gameObject).onClick += onBigCardClick; 
        UIEventListener.Get(m_card_tomorrow.gameObject).onClick += onBigCardClick; 
    }

    /// <summary>
    /// Shared by the three cards; a card that has no vo yet ignores the click.
    /// </summary>
    private void onBigCardClick(GameObject go)
    {
        if (go.GetComponent<LotteryCard>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<LotteryCard>().vo);
        }
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_merit_reward_top_succ":
                onRewardTopBack();
                break;
            case "mv_get_merit_bat_succ":
                // The as cast gives null for a body that is not a List<int>, so reading list[0]
                // then throws.
                onMeritBatSucc(note.Body as List<int>);
                break;
            case "mv_get_merit_exchange_succ":
                onMeritExchangeSucc();
                break;
        }
    }

    private void onMeritExchangeSucc()
    {
        m_txt_day_value.text = mHegemonyModel.DayValue.ToString();
        m_txt_month_value.text = mHegemonyModel.MonthValue.ToString();
    }

    private void onMeritBatSucc(List<int> list)
    {
        m_txt_day_value.text = mHegemonyModel.DayValue.ToString();
        m_txt_month_value.text = mHegemonyModel.MonthValue.ToString();
        // Kinds 1 and 3 pass the kind and the second value to SetSpecialCard, while kind 4 treats
        // the second value as a card id. Kinds 2 and 5, and any other kind, change only the
        // totals.
        switch (list[0])
        {
            case 1:
                this.m_card_bet.SetSpecialCard(1, list[1]);
                break;
            case 2:
                break;
            case 3:
                this.m_card_bet.SetSpecialCard(3,list[1]);
                break;
            case 4:
                CardVO card = mStaticDataModel.InitCardVoById(list[1]);
                m_card_bet.vo = card;
                break; 
            case 5:
                break; 
        }
    }

    private void onRewardTopBack()
    {
        m_txt_day_value.text = mHegemonyModel.DayValue.ToString();
        m_txt_month_value.text = mHegemonyModel.MonthValue.ToString();
        // Reads exchangeList items 0 and 1, so fewer than two entries throws
        // ArgumentOutOfRangeException. Only today's card gets a cost label.
        CardVO card = mStaticDataModel.InitCardVoById(mHegemonyModel.exchangeList[0].cId);
        m_card_day.vo = card;
        m_txt_costValue.text = mHegemonyModel.exchangeList[0].costValue.ToString();
        CardVO card1 = mStaticDataModel.InitCardVoById(mHegemonyModel.exchangeList[1].cId);
        m_card_tomorrow.vo = card1;
        // Cleared first so a repeated reply does not append to old lines. Each reward then gets
        // its own line, with a trailing newline.
        m_txt_rewards.text = string.Empty;
        for (int i = 0; i < mHegemonyModel.rewardsList.Count; i++)
        {
            m_txt_rewards.text += mHegemonyModel.rewardsList[i].ToString()+"\n";
        }
        // Every top reply resets the bet card with the arguments (0, 1), replacing any card a bet
        // notice set before.
        m_card_bet.SetSpecialCard(0, 1);
    }

    /// <summary>
    /// Has an empty body, so the bet button does nothing.
    /// </summary>
    private void onBetExchangeClick(GameObject go)
    {
    }

    private void onDayExchangeClick(GameObject go)
    {
       // The pair (0,0) selects the day exchange, and the success notice refreshes the day and
       // month totals through onMeritExchangeSucc.
       mHegemonyModel.DoGetMeritExchangeAsk(0,0);
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/ScheduleWin");
    }

    private void onLevelClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/HonorLevelExchangeWin");
    }

    public override void OnShow(object data)
    {
        mHegemonyModel.DoGetMeritRewardTopAsk();
    }
}
