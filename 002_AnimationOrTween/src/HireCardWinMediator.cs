/*
 * Lists cards for hire and handles hiring and refreshing. OnShow asks the arena model for the
 * list, and the list and refresh notices both rebuild every HireCardItem from hireCardVOList,
 * keyed by hireid in mHireCardItemDic. A hire click stores the chosen vo in hireVo, asks for
 * confirmation and sends the request. The success notice then uses hireVo to find the item and
 * update its price and the weekly total kept in num.
 */
using UnityEngine;
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

public class HireCardWinMediator : GWindow, INoticeResponder
{
    PlayerModel mPlayerModel;
    ArenaModel mArenaModel;

    public UILabel m_txt_weekcost;
    public UILabel m_txt_freehire;

    public GameObject m_btn_back;
    public GameObject m_btn_refresh;
    public GameObject m_btn_nbrefresh;

    public GameObject list;

    /// <summary>
    /// Keyed by hireid; getHireList uses Add, so a repeated hireid throws.
    /// </summary>
    Dictionary<int, HireCardItem> mHireCardItemDic;
    /// <summary>
    /// Running weekly total: reset to weekcost on each rebuild and increased by hireyuanjia after
    /// each hire.
    /// </summary>
    int num;
    /// <summary>
    /// The card picked for the last confirmation; it must still be set when the success notice
    /// arrives.
    /// </summary>
    HireCardVO hireVo;

    IList<string> _noticeList = new string[]{
                                "mv_get_hire_card_list_succ",   //可租用卡牌列表
                                "mv_get_refresh_hire_card_succ",    //刷新可租用卡牌
                                "mv_get_hire_card_succ",    //租用卡牌成功
                                "mv_pvp_team_change_back",  //有玩家离开队伍
                            };

    void Awake()
    {
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;

        mHireCardItemDic = new Dictionary<int, HireCardItem>();

        UIEventListener.Get(m_btn_back).onClick = onBackClick;
        UIEventListener.Get(m_btn_refresh).onClick = onRefreshClick;
        UIEventListener.Get(m_btn_nbrefresh).onClick = onNbRefreshClick;
    }

    private void onRefreshClick(GameObject go)
    {
        // Argument 0 is the normal refresh; callRefreshBack sends 1 after its confirmation.
        mArenaModel.DoRefreshHireCardsAsk(0);
    }

    private void onNbRefreshClick(GameObject go)
    {
        Confirm.ShowConfirm(callRefreshBack, "【租卡牛逼刷新】", "需要花费 50");
    }

    private void callRefreshBack(int isOk)
    {
        if (isOk == 1)
        {
            mArenaModel.DoRefreshHireCardsAsk(1);   //  牛逼刷新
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
            case "mv_get_hire_card_list_succ":
                InitPage();
                break;
            case "mv_get_refresh_hire_card_succ":
                InitPage();
                break;
            case "mv_get_hire_card_succ":
                hireSucc();
                break;
            case "mv_pvp_team_change_back":
                teamChangeBack(note.Body as List<int>);
                break;
        }
    }

    //  队伍有人离开队伍
    private void teamChangeBack(List<int> list)
    {
        // A tip and a return to the group list happen only when the local player is kicked (state
        // 1) or the team is dissolved (state 3).
        int playerid = list[0];
        int state = list[1];

        //1  踢出队伍
        //2  换下了卡牌
        //3  解散队伍
        switch (state)
        {
            case 1:
                if (playerid == mPlayerModel.baseProps.playerId)
                {
                    ShowTip.CallShowTip(giveUpMatchBack, "你已经被踢出了队伍！");
                }
                break;
            case 3:
                ShowTip.CallShowTip(giveUpMatchBack, "队伍已经解散了！");
                break;
            default:
                break;
        }
    }

    private void giveUpMatchBack()
    {
        Common.ui.SwitchWin("UI/Arena/RankGroupList");
    }

    /// <summary>
    /// 租卡成功
    /// </summary>
    private void hireSucc()
    {
        // Example: a weekcost of 100 and a hireyuanjia of 30 make the label show 130.
        num += mArenaModel.hireyuanjia;
        m_txt_weekcost.text = "本周消耗金币\n" + num.ToString();

        HireCardItem item = mHireCardItemDic[hireVo.hireid];
        // beili is changed on the same HireCardVO the item already holds.
        item.vo.beili = mArenaModel.hirejinbi;
        // Assigning vo again re-runs the HireCardItem setter, so the cost label and discount badge
        // are redrawn with the new beili.
        mHireCardItemDic[hireVo.hireid].vo = item.vo;

        ShowTip.CallShowTip(null, "租卡成功！");
    }

    private void InitPage()
    {
        m_txt_weekcost.text = mArenaModel.hireCardsVO.weekcost.ToString();
        getHireList();
    }

    private void getHireList()
    {
        mHireCardItemDic.Clear();
        MyTools.DestroyChildren(list);

        // num restarts from the server's weekcost on every rebuild, so totals added in hireSucc
        // last only until the next refresh.
        num = mArenaModel.hireCardsVO.weekcost;
        m_txt_weekcost.text = "本周消耗金币\n" + mArenaModel.hireCardsVO.weekcost.ToString();

        m_txt_freehire.text = "本周免费租用\n";
        // hiretype values other than -1, 2, 3 and 4 leave the label with only its prefix.
        switch (mArenaModel.hireCardsVO.hiretype)
        {
            case -1:
                m_txt_freehire.text += "无";
                break;
            case 2:
                m_txt_freehire.text += "精英";
                break;
            case 3:
                m_txt_freehire.text += "英雄";
                break;
            case 4:
                m_txt_freehire.text += "稀有";
                break;
        }
        
        // onHireClick reaches the item through the hire button's parent, so the button must stay a
        // direct child of the HireCardItem object.
        foreach (var item in mArenaModel.hireCardVOList)
        {
            GameObject go = Common.res.AddChildLocal(list, "UI/Arena/HireCardItem");
            HireCardItem hired = go.GetComponent<HireCardItem>();
            hired.vo = item;
            UIEventListener.Get(hired.m_btn_hire).onClick = onHireClick;
            UIEventListener.Get(hired.m_cardHead.gameObject).onClick = onBigCardClick;

            mHireCardItemDic.Add(item.hireid, hired);
        }

        list.GetComponent<UIGrid>().repositionNow = true;
    }



    private void onBigCardClick(GameObject go)
    {
        if (go.GetComponent<SmallCardBase>().vo != null)
        {
            Common.ui.OpenPopUpWin("UI/Card/BigCardWin", go.GetComponent<SmallCardBase>().vo);
        }
    }

    private void onHireClick(GameObject go)
    {
        if (mArenaModel.operate)
        {
            ShowTip.CallShowTip(signUpOver, "比赛报名已经截止！");
            return;
        }

        hireVo = go.transform.parent.GetComponent<HireCardItem>().vo as HireCardVO;

        // The confirmation shows the beili price as it is at the moment of the click.
        Confirm.ShowConfirm(callHireConfimBack, "【租用卡牌】", "需要花费 " + hireVo.beili);
    }

    private void signUpOver()
    {
        Common.ui.SwitchWin("UI/Arena/RankListWin");
    }

    private void callHireConfimBack(int isOk)
    {
        if (isOk == 1)
        {
            mArenaModel.DoHireCardAsk(hireVo.hireid);
        }
    }

    private void onBackClick(GameObject go)
    {
        Common.ui.WinBackToPre(gameObject);
    }

    public override void OnShow(object data)
    {
        mArenaModel.DoGetHireCardsListAsk();
    }

    /// <summary>
    /// Destroys the items and empties the lookup so the next OnShow rebuilds from fresh data.
    /// </summary>
    public override void OnHide()
    {
        MyTools.DestroyChildren(list);
        mHireCardItemDic.Clear();

        //  清空最后一次租的卡牌的信息
        hireVo = null;
    }
}
