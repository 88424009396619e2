/*
 * Shows the rewards unlocked by today's merit, with buttons that switch to the lottery, final
 * reward list and schedule windows. Opening asks HegemonyModel for the list, and the reply notice
 * rebuilds the grid of MeritRewardItem rows keyed by reward id. Claiming stores the reward id in
 * selectId and asks the model; the success notice then removes that row from the grid and from the
 * dictionary. Unlike the final reward window, a claimed row is destroyed rather than disabled, and
 * no merit total is deducted.
 */
using Game.FrameWork.Interfaces;
using System.Collections.Generic;
using UnityEngine;

public class MeritRewardListWinMediator : GWindow, INoticeResponder
{
    HegemonyModel mHegemonyModel;

    public GameObject m_btn_back;
    public GameObject m_btn_lottery;
    public GameObject m_btn_merit;
    public UILabel m_txt_today_merit;
    public UILabel m_txt_total_merit;
    public GameObject grid;

    /// <summary>
    /// Rows of the current list, keyed by reward id. They are rebuilt on each list notice, shrink
    /// as rewards are claimed, and are cleared on hide.
    /// </summary>
    public Dictionary<int, MeritRewardItem> mItemsDic;
    public UIDraggablePanel m_drag_panel;
    /// <summary>
    /// Reward id last sent for claiming. It is read by the success handler, which gets no id in its
    /// notice.
    /// </summary>
    int selectId = 0;

    private IList<string> _noticeList = new string[]
    {
        "mv_get_merit_reward_list_succ",
        "mv_get_award_merit_reward_succ"
    };

    void Awake()
    {
        mHegemonyModel = Common.facade.RetrieveModel("HegemonyModel") as HegemonyModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_lottery).onClick += onLotteryClick;
        UIEventListener.Get(m_btn_merit).onClick += onMeritClick;
        mItemsDic = new Dictionary<int, MeritRewardItem>();
    }

    void onMeritClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/MeritFinalRewardListWin");
    }

    void onLotteryClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Hegemony/MeritLottlyWin");
    }

    void onBackClick(GameObject go)
    {
        // Back goes to the schedule window by path rather than to the previous window.
        Common.ui.SwitchWin("UI/Hegemony/ScheduleWin");
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_merit_reward_list_succ":
                onMeritReawadListBack(note.Body as List<MeritRewardVO>);
                break;
            case "mv_get_award_merit_reward_succ":
                onMeritAwardMeritReawadBack();
                break;

        }
    }

    void onMeritAwardMeritReawadBack()
    {
        isDestroyObject(selectId);

        ShowTip.CallShowTip(null, "领取奖励成功！", false);
    }

    void onMeritReawadListBack(List<MeritRewardVO> list)
    {
        m_txt_today_merit.text = mHegemonyModel.todayMerit.ToString();
        m_txt_total_merit.text = mHegemonyModel.totalMerit.ToString();
        // Old rows are destroyed and the dictionary cleared first, so a repeated list notice does
        // not duplicate rows or throw on Add.
        MyTools.DestroyChildren(grid);
        mItemsDic.Clear();
        for (int i = 0; i < list.Count; i++)
        {
            GameObject RewardItem = Common.res.AddChildLocal(grid, "UI/Hegemony/MeritRewardItem");
            MeritRewardItem it = RewardItem.GetComponent<MeritRewardItem>();
            RewardItem.AddComponent<UIDragPanelContents>();
            it.vo = list[i];
            // Compares against todayMerit, not totalMerit, which is what separates this list from
            // the final reward list.
            it.setDes(mHegemonyModel.todayMerit);
            it.showBigReward();
            UIEventListener.Get(it.m_card_head.gameObject).onClick += onCardClick;
            UIEventListener.Get(it.m_btn_exchange.gameObject).onClick += onExchangeClick;
            mItemsDic.Add(list[i].id,it);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;

    }


    /// <summary>
    /// Increments excTimes of the matching row. When it reaches 1, the row's object is destroyed
    /// and removed from mItemsDic, the panel is moved back with ResetPos, and the grid is laid out
    /// again so no gap remains.
    /// </summary>
    void isDestroyObject(int itemId)
    {
        bool isFinish = false;
        foreach (MeritRewardItem it in mItemsDic.Values)
        {
            if (it.vo.id == itemId)
            {
                if (++it.vo.excTimes == 1)
                {
                    isFinish = true;
                }
            }
        }
        
        if (isFinish)
        {
            MyTools.Destroy(mItemsDic[itemId].gameObject);
            mItemsDic.Remove(itemId);
            m_drag_panel.ResetPos();
            grid.GetComponent<UIGrid>().repositionNow = true;
        }
    }

    void onExchangeClick(GameObject go)
    {
        // The button's parent holds the MeritRewardItem, so the click maps back to that row's
        // reward id.
        selectId = go.transform.parent.GetComponent<MeritRewardItem>().vo.id;
        mHegemonyModel.DoAwardMeritAsk(selectId);
    }

    void onCardClick(GameObject go)
    {
        // A card head without a card vo ignores the click.
        if (go.GetComponent<CardHeadStar>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo, false);
        }
    }


    public override void OnShow(object data)
    {
        mHegemonyModel.DoMeritRewardListAsk();
    }

    public override void OnHide()
    {
        // Clears the pending claim and the rows; OnShow requests the list again.
        selectId = 0;
        MyTools.DestroyChildren(grid);

        mItemsDic.Clear();
    }
}
