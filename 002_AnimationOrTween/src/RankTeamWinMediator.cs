/*
 * Runs the ladder team window. OnShow asks ArenaModel for the current team, and the
 * mv_get_pvp_myteam_succ reply rebuilds the header in initPage and the member rows in initPlayer.
 * Team-change notifications either re-request the team, rebuild the rows from cached data, or show
 * a tip and return to the group list. While ArenaModel.operate is set, give up, quit, kick and
 * config are blocked with a tip. Otherwise the first three go through a confirm pop-up whose
 * callback sends the request. Update counts down the team cd and switches to the rank list window
 * when it runs out.
 */
using System;
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;

using Game.FrameWork.Interfaces;
using Game.FrameWork.SimpleJSON;
using Game.Proxy.Remote.Interface;
using com.pokelabs.core.network.mina;

using CodeStage.AntiCheat.ObscuredTypes;

public class RankTeamWinMediator : GWindow, INoticeResponder
{
    private GayModel mGayModel;

    IList<string> _noticeList =
    new string[]
            {
            "mv_get_giveup_succ",
            "mv_get_pvp_myteam_succ",
            "mv_get_pvp_error",
            "mv_pvp_team_view_succ",
            "mv_get_quit_team_succ",
            "mv_pvp_team_change_back"
            };

    public GameObject m_btn_giveup;
    public GameObject m_btn_quit;
    public GameObject m_btn_back;
    public UILabel m_txt_tname;
    public UILabel m_txt_tnum;
    public UILabel m_txt_status;
    public UILabel m_txt_time;
    public GameObject list;

    /// <summary>
    /// initPage turns the Update countdown on; OnHide turns it off, and so does the countdown
    /// reaching zero. cd holds the remaining whole seconds.
    /// </summary>
    bool timeupdate = false;
    int cd = 0;
    private ArenaModel mArenaModel;
    private PlayerModel mPlayerModel;
    /// <summary>
    /// Rows are keyed by player id. The dictionary is cleared before every rebuild so
    /// Dictionary.Add does not throw on an id already present.
    /// </summary>
    private Dictionary<int, RankTeamItem> mRankTeamItemDic;
    void Awake()
    {
        mGayModel = Common.facade.RetrieveModel("GayModel") as GayModel;
        mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
        mRankTeamItemDic = new Dictionary<int, RankTeamItem>();
        UIEventListener.Get(m_btn_back).onClick = onBackClick;
        UIEventListener.Get(m_btn_giveup).onClick = onGiveUpClick;
        UIEventListener.Get(m_btn_quit).onClick = onQuitClick;
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(global::Game.FrameWork.Interfaces.INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_giveup_succ":
                break;
            case "mv_get_pvp_error":
                Common.ui.WinBackToPre(gameObject);
                break;
            case "mv_get_quit_team_succ":
                giveUpMatchBack();
                break;
            case "mv_get_pvp_myteam_succ":
                initPage();
                initPlayer();
                break;
            case "mv_pvp_team_change_back":
                // The body is read as a two-element list: player id first, change code second.
                teamChangeBack(note.Body as List<int>);
                break;
        }
    }

    void teamChangeBack(List<int> list)
    {
        int playerid = list[0];
        int change = list[1];
        switch (change)
        {
            //0 人数发生改变  玩家数据重新请求
            case 0:
                // Re-requests the team; the mv_get_pvp_myteam_succ reply then runs initPage and
                // initPlayer.
                mArenaModel.DoGetMyPVPTeamAsk();
                break;
            //2 玩家的人物信息发生改变
            case 2:
                // Rebuilds the rows from the myTeamVO already cached in ArenaModel, without a new
                // request.
                initPlayer();
                break;
            //1 有玩家退出  
            case 1:
                //如果是自己退出 则提示玩家自己退出
                if (playerid == mPlayerModel.baseProps.playerId)
                {
                    ShowTip.CallShowTip(giveUpMatchBack, "你已经被踢出了队伍！", false);
                }
                else
                {
                    initPlayer();
                }
                break;
            //3解散
            case 3:
                ShowTip.CallShowTip(giveUpMatchBack, "队伍已经解散了！", false);
                break;
        }
    }

    void giveUpMatchBack()
    {
        Common.ui.SwitchWin("UI/Arena/RankGroupList");
    }


    void onConfirmQuitTeam(int isOk)
    {
        // Confirm callbacks receive 1 for confirm; any other value does nothing.
        if (isOk == 1)
        {
            mArenaModel.DoGiveupPVPTeamAsk();
        }
    }
    void onConfirmGiveUpMatch(int isOk)
    {
        if (isOk == 1)
        {
            mArenaModel.DoGiveUpMatchAsk();
        }
    }
    /// <summary>
    /// Holds the kick target between onKickClick and the confirm callback, because the callback
    /// only receives the confirm result.
    /// </summary>
    int kickId;
    void onConfirmKickPlayer(int isOk)
    {
        if (isOk == 1)
        {
            mArenaModel.DoKickPVPTeamAsk(kickId);
        }
    }

    void onQuitClick(GameObject go)
    {
        // When operate is set, the tip's callback signUpOver leaves for the rank list window
        // instead of acting.
        if (mArenaModel.operate)
        {
            ShowTip.CallShowTip(signUpOver, "比赛报名已经截止！", false);
            return;
        }
        Alert.ShowAlert(onConfirmQuitTeam, "确认要退出退伍吗？", false);
    }

    void onGiveUpClick(GameObject go)
    {
        if (mArenaModel.operate)
        {
            ShowTip.CallShowTip(signUpOver, "比赛报名已经截止！", false);
            return;
        }

        PopGiveUpPvpWinMediator.ShowPopWin(onConfirmGiveUpMatch,"弃赛");
    }

    void onKickClick(GameObject go)
    {

        if (mArenaModel.operate)
        {
            ShowTip.CallShowTip(signUpOver, "比赛报名已经截止！", false);
            return;
        }
        // The kick button is a child of its RankTeamItem row, so its parent gives the member's vo.
        kickId = go.transform.parent.GetComponent<RankTeamItem>().vo.playerid;
        Alert.ShowAlert(onConfirmKickPlayer, "确认要踢出【" + go.transform.parent.GetComponent<RankTeamItem>().vo.nick + "】吗？", false);
    }

    void initPage()
    {
        m_btn_giveup.SetActive(false);
        m_btn_quit.SetActive(false);
        // Remaining seconds are the team cd minus the time elapsed since curTime. For example, cd
        // 600, curTime 100 and realtimeSinceStartup 160 give 600 - 60 = 540.
        cd = (int)(mArenaModel.myTeamVO.cd - (Time.realtimeSinceStartup - mArenaModel.curTime));
        timeupdate = true;
        m_txt_tname.text = mArenaModel.myTeamVO.name;
        m_txt_tnum.text = (mArenaModel.myTeamVO.teamid).ToString();

        //判断自己是不是队长
        if (mArenaModel.myTeamVO.caption == mPlayerModel.baseProps.playerId)
        {
            // The captain flag is written to ArenaModel so initPlayer can copy it into each row
            // before assigning vo.
            mArenaModel.iscaptain = 1;
            m_txt_status.text = "队长";
            m_btn_giveup.SetActive(true);
        }
        else
        {
            mArenaModel.iscaptain = 0;
            m_txt_status.text = "成员";
            m_btn_quit.SetActive(true);
        }
    }

    void initPlayer()
    {
        MyTools.DestroyChildren(list);
        mRankTeamItemDic.Clear();
        // The local player's row is always added first, using the team's guild, and its cards
        // button is hidden.
        GameObject item = Common.res.AddChildLocal(list, "UI/Arena/RankTeamItem");

        RankTeamItem temitem = item.GetComponent<RankTeamItem>();
        temitem.setMyPVPVO(mArenaModel.myTeamVO.guild);
        UIEventListener.Get(temitem.m_btn_config).onClick = onConfigClick;
        mRankTeamItemDic.Add((int)mPlayerModel.baseProps.playerId, temitem);
        temitem.m_btn_cards.SetActive(false);

        int itemnum = 0;
        // pvpId % 3 sets how many other rows are added. A remainder of 2 gives 1, a remainder of 0
        // gives 2, and a remainder of 1 gives none. For example, pvpId 6 gives three rows in all
        // and pvpId 4 gives one.
        if (mArenaModel.pvpId % 3 == 2)
        {
            itemnum = 1;
        }
        else if (mArenaModel.pvpId % 3 == 0)
        {
            itemnum = 2;
        }

        for (int i = 0; i < itemnum; i++)
        {
            GameObject temlistitem = Common.res.AddChildLocal(list, "UI/Arena/RankTeamItem");
            // Rows beyond playerlist.Count are still created but receive no vo and no click
            // handlers.
            if (i < mArenaModel.myTeamVO.playerlist.Count)
            {
                RankTeamItem temlist = temlistitem.GetComponent<RankTeamItem>();
                // This must come before vo, whose setter reads iscaption to show the kick button.
                temlist.iscaption = mArenaModel.iscaptain;
                temlist.vo = mArenaModel.myTeamVO.playerlist[i];
                UIEventListener.Get(temlist.m_btn_kick).onClick = onKickClick;
                mRankTeamItemDic.Add((int)temlist.vo.playerid, temlist);
                temlist.m_btn_cards.SetActive(true);
                UIEventListener.Get(temlist.m_btn_cards).onClick = onCardsClick;
            }
        }
        // Asks the grid to lay out the newly added children.
        list.GetComponent<UIGrid>().repositionNow = true;
    }


    void onCardsClick(GameObject go)
    {
        Debug.Log("aaaaaaaaaaaaaaaaaaaaaaaa小明子");
        Common.ui.SwitchWin("UI/Arena/ViewPlayerCardsWin",go.transform.parent.GetComponent<RankTeamItem>().vo.playerid);
    }
    void onConfigClick(GameObject go)
    {
        if (mArenaModel.operate)
        {
            ShowTip.CallShowTip(signUpOver, "比赛报名已经截止！", false);
            return;
        }
        Common.ui.SwitchWin("UI/Arena/ConfigCardWin");
    }

    void signUpOver()
    {
        Common.ui.SwitchWin("UI/Arena/RankListWin");
    }

    void onBackClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Arena/RankApplyWin");
    }

    public override void OnShow(object data)
    {
        mArenaModel.DoGetMyPVPTeamAsk();
    }

    public override void OnHide()
    {
        timeupdate = false;
        MyTools.DestroyChildren(list);
        mRankTeamItemDic.Clear();
    }

    void Update()
    {
        if (timeupdate)
        {
            if (cd > 0)
            {
                cd = (int)(mArenaModel.myTeamVO.cd - (Time.realtimeSinceStartup - mArenaModel.curTime));
                // TimeSpan formatting shows 540 seconds as 00:09:00.
                m_txt_time.text = TimeSpan.FromSeconds(cd).ToString();
            }
            else
            {
                // Once cd reaches 0 or below, the countdown stops and the window leaves for the
                // rank list. If the cd had already expired, this happens on the first Update after
                // initPage.
                m_txt_time.text = TimeSpan.FromSeconds(0).ToString();
                timeupdate = false;
                Common.ui.SwitchWin("UI/Arena/RankListWin");
            }
        }
    }
}
