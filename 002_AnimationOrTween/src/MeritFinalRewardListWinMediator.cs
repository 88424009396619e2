/*
 * Shows the list of rewards bought with total merit, and lets the player exchange them or pay to
 * reshuffle the list. Opening the window asks HegemonyModel for the list. The model answers
 * through notices that NotifyHandler routes to handlers, which rebuild the grid of MeritRewardItem
 * rows keyed by reward id in mItemsDic. An exchange click stores the reward id in selectId before
 * asking the model, because the success handler needs it to find the row to update. A refresh
 * click first asks for the cost and shows a confirm or an alert; only if the player accepts is the
 * refresh sent, and its success triggers a new list request.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class MeritFinalRewardListWinMediator : GWindow, INoticeResponder
{
    HegemonyModel mHegemonyModel;

    public GameObject m_btn_back;
    public GameObject m_btn_ref;
    public UILabel m_txt_today_merit;
    public UILabel m_txt_total_merit;
    public UILabel m_txt_ref_times;
    public GameObject grid;

    /// <summary>
    /// Rows of the current list, keyed by reward id. They are rebuilt on each list notice and
    /// cleared on hide. A duplicate id within one list would make Add throw.
    /// </summary>
    public Dictionary<int, MeritRewardItem> mItemsDic;
    /// <summary>
    /// Reward id last sent for exchange. It is read back when the exchange success notice arrives,
    /// and reset to 0 on hide.
    /// </summary>
    int selectId = 0;

    /// <summary>
    /// Notices this window registers for through NotificationList. Each string must match a case in
    /// NotifyHandler, or the notice is ignored.
    /// </summary>
    private IList<string> _noticeList = new string[]
    {
        "mv_get_final_merit_reward_list_succ",
        "mv_get_exchange_merit_reward_succ",
        "mv_get_refresh_merit_reward_factor_succ",
        "mv_get_refresh_merit_reward_succ"
    };

    void Awake()
    {
        mHegemonyModel = Common.facade.RetrieveModel("HegemonyModel") as HegemonyModel;
        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_ref).onClick += onRefreshClick;

        mItemsDic = new Dictionary<int, MeritRewardItem>();
    }

    void onRefreshClick(GameObject go)
    {
        // This only asks for the refresh cost. The refresh itself is sent from callRefreshBack
        // after the player accepts the prompt.
        mHegemonyModel.DoGetRefreshMeritRewardFactorAsk();

    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    /// <summary>
    /// Bodies are cast with as, so a body of the wrong type reaches its handler as null.
    /// </summary>
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_final_merit_reward_list_succ":
                onFinalMeritReawadListBack(note.Body as List<MeritRewardVO>);
                break;
            case "mv_get_exchange_merit_reward_succ":
                onExchangeMeritRewardBack();
                break;
            case "mv_get_refresh_merit_reward_factor_succ":
                onRefreshMeritRewardFactorBack(note.Body as List<int>);
                break;
            case "mv_get_refresh_merit_reward_succ":
                onRefreshMeritRewardBack();
                break;
        }
    }

    /// <summary>
    /// Once a refresh succeeds, the list is requested again, and the grid is redrawn when the list
    /// notice arrives.
    /// </summary>
    void onRefreshMeritRewardBack()
    {
        mHegemonyModel.DoFinalMeritRewardListAsk();
    }

    /// <summary>
    /// list[0] picks the prompt (1 shows a confirm dialog, 2 an alert), and list[1] is the cost
    /// shown in it. Any other value shows nothing, so no refresh can be sent.
    /// </summary>
    void onRefreshMeritRewardFactorBack(List<int> list)
    {
        switch (list[0])
        {
            case 1:
                Confirm.ShowConfirm(callRefreshBack, "【总功勋奖励列表刷新】", "需要花费" + list[1]);
                break;
            case 2:
                Alert.ShowAlert(callRefreshBack, "【总功勋奖励列表刷新】需要消耗" + list[1] + "总功勋值", false);
                break;
        }
    }

    void callRefreshBack(int isOk)
    {
        // Only isOk equal to 1 counts as acceptance; any other value drops the refresh.
        if (isOk == 1)
        {
            //发送刷新协议;
            mHegemonyModel.DoGetRefreshMeritRewardAsk();
        }
    }

    void onExchangeMeritRewardBack()
    {
        // The success notice carries no id, so the row comes from the selectId stored by
        // onExchangeClick.
        refreshBtnState(selectId);
        ShowTip.CallShowTip(null, "兑换奖励成功！", false);
    }

    void onFinalMeritReawadListBack(List<MeritRewardVO> list)
    {
        // The labels are read from model fields, not from the notice body.
        m_txt_today_merit.text = mHegemonyModel.todayMerit.ToString();
        m_txt_total_merit.text = mHegemonyModel.totalMerit.ToString();
        m_txt_ref_times.text = mHegemonyModel.refTimes + "/" + mHegemonyModel.maxRefTimes;
        // Old rows are destroyed and the dictionary cleared before rebuilding, so no stale rows or
        // ids remain.
        MyTools.DestroyChildren(grid);
        mItemsDic.Clear();
        for (int i = 0; i < list.Count; i++)
        {
            GameObject RewardItem = Common.res.AddChildLocal(grid, "UI/Hegemony/MeritRewardItem");
            MeritRewardItem it = RewardItem.GetComponent<MeritRewardItem>();
            // UIDragPanelContents lets a drag on a row scroll the enclosing panel.
            RewardItem.AddComponent<UIDragPanelContents>();
            it.vo = list[i];
            // Enables the exchange button only when totalMerit covers costMerit and the reward has
            // not yet been exchanged.
            it.setDesTotal(mHegemonyModel.totalMerit);
            it.setBtnName();
            UIEventListener.Get(it.m_card_head.gameObject).onClick += onCardClick;
            UIEventListener.Get(it.m_btn_exchange.gameObject).onClick += onExchangeClick;
            mItemsDic.Add(list[i].id, it);
        }
        // Asks UIGrid to lay out the newly added children.
        grid.GetComponent<UIGrid>().repositionNow = true;

    }


    /// <summary>
    /// Deducts the cost from the model's totalMerit locally and updates the label without waiting
    /// for a new list; for example, a totalMerit of 500 and a costMerit of 200 show 300. excTimes
    /// is incremented, and when it goes from 0 to 1 the row's button is renamed and disabled.
    /// </summary>
    void refreshBtnState(int itemId)
    {
        bool isFinish = false;
        foreach (MeritRewardItem it in mItemsDic.Values)
        {
            if (it.vo.id == itemId)
            {
                mHegemonyModel.totalMerit -= it.vo.costMerit;
                m_txt_total_merit.text = mHegemonyModel.totalMerit.ToString();
                if (++it.vo.excTimes == 1)
                {
                    isFinish = true;
                }
            }
        }

        if (isFinish)
        {
            // Indexing by itemId works because the rows were added under their vo.id, the same
            // value matched in the loop above.
            mItemsDic[itemId].setBtnName();
            mItemsDic[itemId].setBtnState(false);

        }
    }

    void onExchangeClick(GameObject go)
    {
        // The exchange button's parent holds the MeritRewardItem, so the click maps back to that
        // row's reward id.
        selectId = go.transform.parent.GetComponent<MeritRewardItem>().vo.id;
        mHegemonyModel.DoGetExchangeMeritRewardAsk(selectId);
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
        mHegemonyModel.DoFinalMeritRewardListAsk();
    }

    /// <summary>
    /// Resets selectId and drops the rows; OnShow requests a fresh list the next time the window
    /// opens.
    /// </summary>
    public override void OnHide()
    {
        selectId = 0;
        MyTools.DestroyChildren(grid);

        mItemsDic.Clear();
    }
}
