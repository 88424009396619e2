/*
 * Runs the VIP week card lottery window. OnShow asks ActivityModel for the activity, and the reply
 * rebuilds one VIPWeekReward per prize under grid, indexed by position in mWeekRewardDic. The
 * reply also restarts two countdowns that Update advances each frame; when either runs out, it
 * requests a full reload. The lottery button raises m_modal and sends the draw request. The
 * success reply carries the won position, and a coroutine moves a highlight over the unclaimed
 * prizes before marking that one claimed and lowering the modal. The refresh and add-times buttons
 * show the cost first and call the model only when confirmed.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;
using Game.FrameWork.Interfaces;

public class VIPWeekCardWinMediator: GWindow, INoticeResponder
{
    public GameObject m_btn_lottery; //抽奖
    public GameObject m_btn_ref;     //手动刷新
    public GameObject m_btn_back;//返回
    public GameObject m_btn_allreward;//奖励列表
    public GameObject m_btn_addnum;//添加抽奖次数
    ActivityModel mActivityModel;
    public GameObject grid;
    public UILabel m_txt_tip;
    public UILabel m_txt_points;
    public UILabel m_txt_ref_time;
    public UILabel m_txt_times;
    public UILabel m_txt_reset;
    /// <summary>
    /// Raised for the whole draw. It is lowered on a failed draw, at the end of the highlight run,
    /// or when a full reload stops a run in progress.
    /// </summary>
    public GameObject m_modal;

    /// <summary>
    /// Highlight instance for the current draw; onAnimFinish destroys it.
    /// </summary>
    GameObject effect;
    /// <summary>
    /// Handle of the running highlight so that a full reload can stop it.
    /// </summary>
    Coroutine rewardAnim;
	// Use this for initialization
	private void Awake () {
        mActivityModel = Common.facade.RetrieveModel("ActivityModel") as ActivityModel;


        UIEventListener.Get(m_btn_lottery).onClick = onLotteryClick;
        UIEventListener.Get(m_btn_ref).onClick = onRefClick;
        UIEventListener.Get(m_btn_back).onClick = onBackClick;
        UIEventListener.Get(m_btn_allreward).onClick = onRewardListClick;
        UIEventListener.Get(m_btn_addnum).onClick = onAddNumClick;

        // Created here so the handlers and OnHide can use it before any data arrives.
        mWeekRewardDic = new Dictionary<int, VIPWeekReward>();
	}

    void onRewardListClick(GameObject go) 
    {
        Common.ui.SwitchWin("UI/Activity/VIPWeekCardRewardWin");
    }

    void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(this.gameObject);
    }

    void onRefClick(GameObject go) 
    {

        // A cost of 0 means a free refresh remains, so only a notice with the free count is shown;
        // otherwise the cost is confirmed first. Both paths send the refresh through callbackRef.
        if (mActivityModel.vipWeekCardVO.costbeili == 0)
        {
            Alert.ShowAlert(callbackRef, "每天两次免费刷新,还剩" + mActivityModel.vipWeekCardVO.freetimes + "次", false);
        } 
        else
        {
            Confirm.ShowConfirm(callbackRef, "【刷新VIP周卡奖池】", "需要花费 " + mActivityModel.vipWeekCardVO.costbeili.ToString());
        }
        
    }

    void callbackRef(int isOk)
    {
        // Only an answer of 1 sends the request; any other value does nothing.
        if (isOk == 1)
        {
            mActivityModel.DoGetRefActivityVIPWeekCardAsk();
        }
    }

    void onLotteryClick(GameObject go)
    {
        // Raised before the request so no further click lands while the answer is pending.
        m_modal.SetActive(true);
        mActivityModel.DoGetActivityVIPWeekCardLotteryAsk();
    }

    void onAddNumClick(GameObject go)
    {
        // An add cost of 0 is read as the draw count already being at its maximum, so no confirm
        // is offered.
        if (mActivityModel.vipWeekCardVO.addnumcost == 0)
        {
            ShowTip.CallShowTip(null, "VIP周卡抽奖次数已经达到最大值", false);
            return;
        }
        Confirm.ShowConfirm(callbackAddTimes, "【增加VIP周卡抽奖次数】", "需要花费 " + mActivityModel.vipWeekCardVO.addnumcost.ToString());
    }

    void callbackAddTimes(int isOk)
    {
        if (isOk == 1)
        {
            mActivityModel.DoGetActivityVIPWeekCardAddTimesAsk();
        }
    }


    IList<string> _noticeList = new string[] { "mv_get_activity_vipweekcard_lottery_succ", "mv_get_activity_vipweekcard_succ",
    "mv_get_activity_vipweekcardaddtimes_succ","mv_get_ref_activity_vipweekcard_succ","mv_get_activity_vipweekcard_lottery_fail"};
    public IList<string> NotificationList()
    {
        return _noticeList;
    }
    /// <summary>
    /// These flags gate the two countdowns in Update. A countdown that reaches 0 clears its flag,
    /// and each reply that brings a new time sets the flag again.
    /// </summary>
    private bool isRefUpdate = true;
    private bool isReSetUpdate = true;
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_activity_vipweekcard_lottery_succ":
                // The body is the won prize's position, matched against VIPWeekCardRewardVO.pos.
                onLotteryBack((int)note.Body);
                break;
            case "mv_get_activity_vipweekcard_succ":
                onVipWeekCardActvity();
                break;
            case "mv_get_activity_vipweekcardaddtimes_succ":
                onAddTimesSucc();
                break;
            case "mv_get_ref_activity_vipweekcard_succ":
                onrefVipWeekCardSucc();
                break;
            case "mv_get_activity_vipweekcard_lottery_fail":
                m_modal.SetActive(false);
                break;
            
        }
    }

    void onrefVipWeekCardSucc()
    {
        m_txt_points.text = mActivityModel.vipWeekCardVO.points.ToString();

        // The server's remaining seconds minus the time since refcurtime was recorded. A pool
        // refresh restarts only this timer and rebuilds the pool; the reset timer and the times
        // label are left as they are.
        reftime = (int)(mActivityModel.vipWeekCardVO.reftime - (Time.realtimeSinceStartup - mActivityModel.refcurtime));
        isRefUpdate = true;
        MyTools.DestroyChildren(grid);
        mWeekRewardDic.Clear();
        foreach (VIPWeekCardRewardVO vo in mActivityModel.vipWeekCardVO.rewardList)
        {
            GameObject itemgo = Common.res.AddChildLocal(grid, "UI/Activity/VIPWeekReward");
            VIPWeekReward item = itemgo.GetComponent<VIPWeekReward>();

            item.vo = vo;

            UIEventListener.Get(item.m_card_head).onClick = onCardView;
            // Add throws when two prizes share a pos, so positions must be unique within
            // rewardList.
            mWeekRewardDic.Add(vo.pos, item);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
        ShowTip.CallShowTip(null, "刷新奖池成功！", false);
    } 

    void onAddTimesSucc()
    {
        m_txt_points.text = mActivityModel.vipWeekCardVO.points.ToString();
        m_txt_times.text = "最大抽奖  " + mActivityModel.vipWeekCardVO.curlotterynum + "/" + mActivityModel.vipWeekCardVO.curmaxlotterynum;
        ShowTip.CallShowTip(null, "增加抽奖次数成功！", false);
    }

    void onVipWeekCardActvity()
    {
        reftime = (int)(mActivityModel.vipWeekCardVO.reftime - (Time.realtimeSinceStartup - mActivityModel.refcurtime));
        isRefUpdate = true;
        resettime = (int)(mActivityModel.vipWeekCardVO.resettime - (Time.realtimeSinceStartup - mActivityModel.resetCurtime));
        isReSetUpdate = true;
        // A running highlight must stop before the grid and dictionary are cleared, because each
        // of its steps reads mWeekRewardDic[key]. onAnimFinish will then never run, so the modal
        // it held is lowered here.
        if (rewardAnim != null)
        {
            StopCoroutine(rewardAnim);
            rewardAnim = null;
            m_modal.SetActive(false);
        }
        MyTools.DestroyChildren(grid);
        mWeekRewardDic.Clear();
        foreach (VIPWeekCardRewardVO vo in mActivityModel.vipWeekCardVO.rewardList)
        {
            GameObject itemgo = Common.res.AddChildLocal(grid, "UI/Activity/VIPWeekReward");
            VIPWeekReward item = itemgo.GetComponent<VIPWeekReward>();

            item.vo = vo;
            UIEventListener.Get(item.m_card_head).onClick = onCardView;
            mWeekRewardDic.Add(vo.pos, item);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;

        setTip();
        m_txt_times.text = "最大抽奖  " + mActivityModel.vipWeekCardVO.curlotterynum + "/" + mActivityModel.vipWeekCardVO.curmaxlotterynum;
    }

    void setTip()
    { 
        m_txt_points.text = mActivityModel.vipWeekCardVO.points.ToString();
        // Each [ff0000]…[-] pair is an NGUI colour tag that turns the enclosed text red.
        m_txt_tip.text = "活动期间每消耗[ff0000]1魔晶[-]，可获得[ff0000]" + mActivityModel.vipWeekCardVO.ratepoints + 
            "点积分[-]，用户每日赠送[ff0000]" + mActivityModel.vipWeekCardVO.everypoints + 
            "积分[-]\n积分在本活动中能兑换到金币、卷轴、食物卡及五星卡牌\n本活动积分周六零点开始，活动周日二十四点结束"
        +"[ff0000]积分清空[-]，下次抽奖消耗[ff0000]" + mActivityModel.vipWeekCardVO.costpoints + "积分[-]";

    }

    void onCardView(GameObject go)
    {
        if (go.GetComponent<CardHeadStar>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<CardHeadStar>().vo);
        }
    }

    void onLotteryBack(int pos)
    {
        // Parented under grid so the effect's local position can be copied from a prize item's
        // local position on each step.
        effect = Common.res.localLoad("Effect/other/fx_cardSelect", null) as GameObject;
        effect.transform.parent = grid.transform;
        rewardAnim = StartCoroutine(startRewardAnim(pos)); 
    }


    void onAnimFinish(int pos)
    {
        // Marks the win both on the item and in the model (isshow 1), so the next draw's highlight
        // skips this prize.
        MyTools.Destroy(effect);
        if (mWeekRewardDic.ContainsKey(pos))
        {
            mWeekRewardDic[pos].iscovered = true;
        }
        for (int i = 0; i < mActivityModel.vipWeekCardVO.rewardList.Count; i++)
        {
            if (mActivityModel.vipWeekCardVO.rewardList[i].pos == pos)
            {
                mActivityModel.vipWeekCardVO.rewardList[i].isshow = 1;
                break;
            }
        }
        Debug.Log(mActivityModel.vipWeekCardVO.curlotterynum);
        m_txt_times.text = "最大抽奖  " + mActivityModel.vipWeekCardVO.curlotterynum + "/" + mActivityModel.vipWeekCardVO.curmaxlotterynum;
        setTip();
        m_modal.SetActive(false);
    }

    private IEnumerator startRewardAnim(int targetKey)
    {
        // Counts unclaimed prizes (isshow 0), which are the only positions the highlight visits.
        int count = 0;
        for (int i = 0; i < mActivityModel.vipWeekCardVO.rewardList.Count; i++)
        {
            if (mActivityModel.vipWeekCardVO.rewardList[i].isshow == 0)
            {
                ++count;
            }
        }

        // With no unclaimed prize, or only one, there is nothing to cycle through, so the result
        // is applied at once without delay.
        if (count == 0 || count == 1)
        {
            onAnimFinish(targetKey);
            yield break;
        }

        int curPos = -1;
        // Each step waits 0.15 s and moves to the next unclaimed prize in list order, wrapping at
        // the end. Because i / count is the lap number, the run stops on the target during the
        // third lap. For example, with 4 unclaimed prizes, steps 8 to 11 form the third lap, so
        // the run lasts at most 12 steps, about 1.8 s.
        for (int i = 0; i < 3 * count; i++)
        {
            yield return new WaitForSeconds(0.15f);
            int key;
            // This loop ends because count is at least 2 here, so some entry still has isshow 0.
            while (true)
            {
                curPos++;
                if (curPos == mActivityModel.vipWeekCardVO.rewardList.Count)
                {
                    curPos = 0;
                }

                if (mActivityModel.vipWeekCardVO.rewardList[curPos].isshow == 0)
                {
                    key = mActivityModel.vipWeekCardVO.rewardList[curPos].pos;
                    break;
                }


            }
            effect.transform.localPosition = mWeekRewardDic[key].transform.localPosition;

            if ((i / count) >= 2 && key == targetKey)
            {
                onAnimFinish(targetKey);
                yield break;
            }
        }
    }

    private Dictionary<int, VIPWeekReward> mWeekRewardDic;

    int reftime = 0;
    int resettime = 0;
    /// <summary>
    /// While positive, each countdown recomputes its remaining seconds from realtimeSinceStartup
    /// and shows them as a TimeSpan; for example, 3725 becomes 01:02:05. At 0 or below it shows
    /// zero, stops itself and requests the activity again, and the reply restarts it. Before any
    /// reply both values are 0, so the first frame after showing sends a request from each branch.
    /// </summary>
    void Update()
    {
        if (isRefUpdate)
        {
            if (reftime > 0)
            {
                reftime = (int)(mActivityModel.vipWeekCardVO.reftime - (Time.realtimeSinceStartup - mActivityModel.refcurtime));
                m_txt_ref_time.text = TimeSpan.FromSeconds(reftime).ToString();
            }
            else 
            {
                m_txt_ref_time.text = TimeSpan.FromSeconds(0).ToString();
                isRefUpdate = false;
                mActivityModel.DoGetActivityVIPWeekCardAsk(); 
            }
        }

        if (isReSetUpdate)
        {
            if (resettime > 0)
            {
                resettime = (int)(mActivityModel.vipWeekCardVO.resettime - (Time.realtimeSinceStartup - mActivityModel.resetCurtime));
                m_txt_reset.text = TimeSpan.FromSeconds(resettime).ToString();
            }
            else
            {
                m_txt_reset.text = TimeSpan.FromSeconds(0).ToString();
                isReSetUpdate = false;
                mActivityModel.DoGetActivityVIPWeekCardAsk();
            }
        }
        
    }

    public override void OnShow(object data)
    {
        mActivityModel.DoGetActivityVIPWeekCardAsk();

    }


    public override void OnHide()
    {
        // Restores the starting state of the field initializers: both times zero and both flags
        // on.
        reftime = 0;
        isRefUpdate = true;
        isReSetUpdate = true;
        resettime = 0;

        mWeekRewardDic.Clear();
        MyTools.DestroyChildren(grid);
        
    }
   

}
