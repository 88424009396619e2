/*
 * Runs the merit lottery window, which offers two bets and shows the remaining attempts, the costs
 * and the merit totals. Opening resets both cards to their initial face and asks HegemonyModel for
 * the window data; the reply notice fills the labels from model fields. A bet button stores its
 * type in selectType and sends the bet. When the bet success notice arrives, selectType picks
 * which card shows the result. Clicking either card opens the big card popup, but only when that
 * card holds a card vo.
 */
using UnityEngine;
using System.Collections;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

public class MeritLottlyWin : GWindow, INoticeResponder
{
    public GameObject m_btn_back;
    public GameObject m_btn_lot1;
    public GameObject m_btn_lot2;
    public UILabel m_txt_times2;
    public LotteryCard m_card_bet1;
    public LotteryCard m_card_bet2;
    public UILabel m_txt_cost1;
    public UILabel m_txt_cost2;
    public UILabel m_txt_today_merit;
    public UILabel m_txt_total_merit;
    private HegemonyModel mHegemonyModel;
    private StaticDataModel mStaticDataModel;

    /// <summary>
    /// Bet type last sent, 1 or 2. It is read when the bet reply arrives to choose the card, and
    /// reset to 0 on hide.
    /// </summary>
    int selectType = 0;

    private IList<string> _noticeList = new string[]
    {
        "mv_get_merit_lottery_win_succ",
        "mv_get_merit_bat_succ"
    };

    void Awake()
    {
        mHegemonyModel = Common.facade.RetrieveModel("HegemonyModel") as HegemonyModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_lot1).onClick += onDayLottly1Click;
        UIEventListener.Get(m_btn_lot2).onClick += onDayLottly2Click;
        // Both cards share one handler; the clicked GameObject tells them apart.
        UIEventListener.Get(m_card_bet1.gameObject).onClick += onBigCardClick;
        UIEventListener.Get(m_card_bet2.gameObject).onClick += onBigCardClick;
    }

    void onDayLottly2Click(GameObject go)
    {
        selectType = 2;
        mHegemonyModel.DoGetMeritBatAsk(selectType);   
    }

    void onDayLottly1Click(GameObject go)
    {
        selectType = 1;
        mHegemonyModel.DoGetMeritBatAsk(selectType);
    }

    void onBigCardClick(GameObject go)
    {
        if (go.GetComponent<LotteryCard>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<LotteryCard>().vo, false);
        }
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_merit_lottery_win_succ":
                onMeritLotteryWinBack();
                break;
            case "mv_get_merit_bat_succ":
                onMeritBatSucc(note.Body as List<int>);
                break;
        }
    }

    void onMeritLotteryWinBack()
    {
        // Remaining attempts are maxLotTimes minus lotTimes; for example, 5 − 2 shows "3".
        m_txt_times2.text = (mHegemonyModel.maxLotTimes - mHegemonyModel.lotTimes)+"";
        m_txt_cost1.text = mHegemonyModel.lotType1cost +"";
        m_txt_cost2.text = mHegemonyModel.lotType2cost + "";
        m_txt_today_merit.text = mHegemonyModel.todayMerit + "";
        m_txt_total_merit.text = mHegemonyModel.totalMerit + "";
    }

    /// <summary>
    /// list[0] is the result kind and list[1] its value. Kinds 1 to 3 pass both to SetSpecialCard.
    /// Kind 4 treats list[1] as a card id and builds the card vo from static data, which also makes
    /// the card clickable in onBigCardClick.
    /// </summary>
    void onMeritBatSucc(List<int> list)
    {
        // Stays null when selectType is neither 1 nor 2.
        LotteryCard card = null;
        if (selectType == 1)
        {
            card = m_card_bet1;
        }
        else if (selectType == 2)
        {
            card = m_card_bet2;
        }

        // The labels are refreshed from the model before the card shows its result.
        m_txt_times2.text = (mHegemonyModel.maxLotTimes - mHegemonyModel.lotTimes) + "";
        m_txt_today_merit.text = mHegemonyModel.todayMerit + "";
        m_txt_total_merit.text = mHegemonyModel.totalMerit + "";
        switch (list[0])
        {
            case 1:
                card.SetSpecialCard(1, list[1]);
                break;
            case 2:
                card.SetSpecialCard(2, list[1]);
                break;
            case 3:
                card.SetSpecialCard(3, list[1]);
                break;
            case 4:
                CardVO vo = mStaticDataModel.InitCardVoById(list[1]);
                card.vo = vo;
                break;
            case 5:

                break;
        }


    }
    



    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }


    public override void OnShow(object data)
    {
        // SetSpecialCard(0, 1) puts both cards back to their initial face before new data is
        // requested.
        m_card_bet1.SetSpecialCard(0, 1);
        m_card_bet2.SetSpecialCard(0, 1);
        mHegemonyModel.DoGetMeritLotteryWinAsk();

    }

    public override void OnHide()
    {
        selectType = 0;
    }

}
