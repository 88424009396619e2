/*
 * Runs the node card draw. OnShow sends a node id to MapModel, and the view reply lays out one
 * card per entry of nodeCardList, keyed by its id, with a number that caps how many cards the
 * player may cover to discard. The choose button uncovers those cards, animates the rest, and
 * after one second turns clicks into the reward request carrying the discarded ids. The reward
 * reply names the winning id: the remaining cards are shuffled, the winner moves to the clicked
 * slot, all cards are shown, and a big card popup closes the window when dismissed.
 */
using UnityEngine;
using System.Collections;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

public class LotteryCardWinMediator : GWindow, INoticeResponder
{
    #region INoticeResponder
    private IList<string> _noticeList = new List<string> { "mv_get_view_mapcard_reward", "mv_get_mapcard_reward", "mv_close_mapcard_reward" };

    public MapModel mMapModel;
    private StaticDataModel mStaticDataModel;
    private PlayerModel mPlayerModel;

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    //处理model中发出的讯息，此部分只会由model发出
    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_view_mapcard_reward":
                onGetViewReward(note.Body as string);
                break;
            case "mv_get_mapcard_reward":
                ongetMapcardReward(note.Body as string);
                break;
            case "mv_close_mapcard_reward":
                Common.ui.WinBack(gameObject);
                break;
        }
    }

    //收到我选的奖励返回点击大的正确卡牌
    private void ongetMapcardReward(string p)
    {
        // p is the winning card's id, which is a key of lotteryCardDic.
        int countorcid = int.Parse(p);
        targetCard = lotteryCardDic[countorcid];
        //换智在点击的牌后面
        int ran = 0;
        List<int> indexRandom = new List<int>();
        LotteryCard temp;
        // Only cards that are neither discarded, won nor clicked take part in the shuffle, so
        // those three keep their place until the final swap.
        foreach (int index in lotteryCardDic.Keys)
        {
            if (!idslist.Contains(index) && index != countorcid && index != clickidx)
            {
                indexRandom.Add(index);
            }
        }
        // Ten random swaps within the candidates; with none left no swap is made.
        for (int i = 0; indexRandom.Count > 0 && i < 10; i++)
        {
            ran = UnityEngine.Random.Range(0, indexRandom.Count);
            int r = UnityEngine.Random.Range(0, indexRandom.Count);
            temp = lotteryCardDic[indexRandom[ran]];
            lotteryCardDic[indexRandom[ran]] = lotteryCardDic[indexRandom[r]];
            lotteryCardDic[indexRandom[r]] = temp;
        }
        // Swaps the clicked slot with the winner's, so the winning card appears where the player
        // clicked. If both are the same key, the swap changes nothing.
        temp = lotteryCardDic[clickidx];
        lotteryCardDic[clickidx] = lotteryCardDic[countorcid];
        lotteryCardDic[countorcid] = temp;
        // SortPosition places cards in the order of the dictionary's values. Replacing a key's
        // value keeps that key's slot, so these value swaps move cards on screen.
        SortPosition();
        //播开其他所有的牌
        setShow();
        //从model中得到随机后的类型
        for (int i = 0; i < mMapModel.nodeCardList.Count; i++)
        {
            if (countorcid == mMapModel.nodeCardList[i].id)
            {
                if (mMapModel.nodeCardList[i].type == 1)
                {
                    List<int> list = new List<int>();
                    BigCardAlert.ShowBigCard(callBigCardBack, targetCard.vo, "false", list);
                }
                else if (mMapModel.nodeCardList[i].type == 4)
                {
                    List<int> list = new List<int>();
                    list.Add(3);
                    list.Add(mMapModel.nodeCardList[i].countorcId);
                    BigCardAlert.ShowBigCard(callBigCardBack, targetCard.vo, "true", list);
                }

                break;
            }
        }

    }

    private void callBigCardBack()
    {
        Common.ui.WinBack(gameObject);
    }

    private void setShow()
    {
        foreach (LotteryCard card in lotteryCardDic.Values)
        {
            card.SetCover(false);
        }
    }

    #endregion
    public GameObject grid;
    public GameObject m_btn_back;
    public GameObject m_btn_choose;
    public UILabel m_txt_tip;

    private LotteryCard targetCard;
    private Dictionary<int, LotteryCard> lotteryCardDic;
    private bool isPlayEnd = false;
    private bool isPlaying = false;
    private List<int> idslist;
    private int selectnum = 0;
    private int ignorenum = 0;
    private LotteryCard clickCard;
    private int clickidx = 0;

    private void Awake()
    {
        mMapModel = Common.facade.RetrieveModel("MapModel") as MapModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;

        idslist = new List<int>();
        lotteryCardDic = new Dictionary<int, LotteryCard>();

        UIEventListener.Get(m_btn_back).onClick += onBackClick;
        UIEventListener.Get(m_btn_choose).onClick += onChooseClick;
    }

    /// <summary>
    /// The fly-to point is measured from the clipping panel's size; for example, a clip range of
    /// width 800 and height 480 gives (280, -150). Covered cards are uncovered instead of animated.
    /// </summary>
    private void onChooseClick(GameObject go)
    {
        float x = grid.transform.parent.GetComponent<UIPanel>().clipRange.z / 2 - 120;
        float y = -(grid.transform.parent.GetComponent<UIPanel>().clipRange.w / 2 - 90);
        Vector3 pos = new Vector3(x, y, 0);
        foreach (LotteryCard card in lotteryCardDic.Values)
        {
            if (card.IsSetCover)
            {
                card.SetCover(false);
            }
            else
            {
                card.PlayAnimation(pos);
            }
        }
        // isPlaying blocks further covering at once, while isPlayEnd turns on after a second, so
        // clicks in between do nothing.
        StartCoroutine(SetPlayEnd());

        m_btn_back.SetActive(false);
        isPlaying = true;
        m_btn_choose.SetActive(false);
    }

    IEnumerator SetPlayEnd()
    {
        yield return new WaitForSeconds(1);
        isPlayEnd = true;
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBack(gameObject);
    }

    public override void OnShow(object data)
    {
        // data must be the node id, or an object whose ToString parses as an int.
        int nodeid = int.Parse(data.ToString());
        mMapModel.DoGetViewMapCardRewardsAsk(nodeid);
    }

    //三星图显示奖励
    private void onGetViewReward(string p)
    {
        // The body is the number of cards that may be discarded.
        ignorenum = int.Parse(p);
        lotteryCardDic.Clear();
        MyTools.DestroyChildren(grid);
        for (int i = 0; i < mMapModel.nodeCardList.Count; i++)
        {
            GameObject go = Common.res.AddChildLocal(grid, "UI/Card/LotteryCard");
            LotteryCard card = go.GetComponent<LotteryCard>();
            if (mMapModel.nodeCardList[i].type == 1)
            {
                card.vo = mStaticDataModel.InitCardVoById(mMapModel.nodeCardList[i].countorcId);
            }
            else if (mMapModel.nodeCardList[i].type == 4)
            {
                card.SetSpecialCard(3, mMapModel.nodeCardList[i].countorcId);
            }

            UIEventListener.Get(go).onClick += onItemClick;
            // Cards are keyed by their nodeCardList id, and a repeated id would make Add throw.
            lotteryCardDic.Add(mMapModel.nodeCardList[i].id, card);
        }
        // Positioning waits one frame, through SetFirstPos, until after the new children exist.
        StartCoroutine(SetFirstPos());

        setTipText();
    }

    //设置文字提示
    void setTipText()
    {
        // Counts the active VIP flags. With none, the plain message is shown; otherwise the
        // progress is shown, such as 1/3 when one of three allowed cards is covered.
        int count = 0;
        if (mPlayerModel.playerVO.vipExperienceCard == 1)
        {
            count++;
        }
        if (mPlayerModel.playerVO.vipWeekCard == 1)
        {
            count++;
        }
        if (mPlayerModel.playerVO.vipMonthCard == 1)
        {
            count++;
        }

        if (count == 0)
        {
            m_txt_tip.text = "三星通图抽卡奖励，升级成为VIP拥有更多特权";
        }
        else
        {
            m_txt_tip.text = "三星通图抽卡奖励，您是尊贵的VIP用户，拥有舍弃" + selectnum + "/" + ignorenum + "张卡牌的特权，请选择.";
        }
    }


    //点击每一项
    void onItemClick(GameObject go)
    {
        // Maps the clicked card back to its key by reference. clickidx keeps its old value if no
        // entry matches.
        clickCard = go.GetComponent<LotteryCard>();
        foreach (KeyValuePair<int, LotteryCard> card in lotteryCardDic)
        {
            if (clickCard == card.Value)
            {
                clickidx = card.Key;
            }
        }
        //弃牌时选择点击
        if (!isPlayEnd)
        {
            if (!isPlaying)
            {
                // Before choosing, a click toggles the cover and adds or removes the key in
                // idslist. New covers are refused once selectnum reaches ignorenum.
                if (clickCard.IsSetCover)
                {
                    idslist.Remove(clickidx);
                    clickCard.SetCover(false);
                    selectnum -= 1;
                }
                else
                {
                    if (selectnum < ignorenum)
                    {
                        idslist.Add(clickidx);
                        clickCard.SetCover(true);
                        selectnum += 1;
                    }
                }
                setTipText();
            }
        }
        else
        {
            //点中间时发送
            if (clickCard.IsSetCover)
            {
                // After the animation, a click on a card reporting IsSetCover sends the request
                // with the discarded keys.
                mMapModel.DoGetMapCardRewardsAsk(mMapModel.mCurMapId, idslist);
            }
        }
    }

    IEnumerator SetFirstPos()
    {
        yield return 0;
        SortPosition();
    }

    private void SortPosition()
    {
        // lines serves as the column count: x steps by cellWidth over idx % lines and y by
        // cellHeight over idx / lines. With 9 cards and maxPerLine 3, card 4 lands in column 1,
        // row 1.
        float gridx = grid.GetComponent<UIGrid>().cellWidth;
        float gridy = grid.GetComponent<UIGrid>().cellHeight;
        // At least one column is used even when maxPerLine exceeds Count.
        int lines = Mathf.Max(1, lotteryCardDic.Count / grid.GetComponent<UIGrid>().maxPerLine);
        int idx = 0;
        foreach (LotteryCard card in lotteryCardDic.Values)
        {
            Vector3 pos = new Vector3(gridx * (idx % lines), -gridy * (idx / lines), 1);
            card.transform.localPosition = pos;
            idx += 1;
        }
    }

    #region 隐藏
    /// <summary>
    /// Resets selection and animation state so the next OnShow starts fresh. ignorenum is set again
    /// by the next view reply.
    /// </summary>
    public override void OnHide()
    {
        MyTools.DestroyChildren(grid);
        m_btn_back.SetActive(true);
        m_btn_choose.SetActive(true);
        selectnum = 0;
        isPlayEnd = false;
        isPlaying = false;
        idslist.Clear();
        lotteryCardDic.Clear();
        clickidx = 0;
        clickCard = null;
        targetCard = null;
    }
    #endregion
}
