/*
 * Popup that creates an arena team for the pvp id passed to OnShow. OnShow requests the creation
 * cost, and when the cost notice arrives InitPage shows both prices and only then binds the two
 * create buttons. Each button sends the trimmed team name with payment type 0 or 1. On the success
 * notice, team and iscaptain on the arena model are set to 1, the popup closes and the team window
 * opens.
 */
using Game.FrameWork.Interfaces;
using System.CodeDom.Compiler;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class CreateTeamPopWinMediator : GWindow, INoticeResponder
{
    ArenaModel mArenaModel;

    //--- data
    int pvpid
    {
        get;
        set;
    }

    public GameObject m_btn_close;
    public GameObject m_btn_beili;
    public GameObject m_btn_jinbi;
    public UIInput m_input_name;

    public UILabel m_txt_beili;
    public UILabel m_txt_jinbi;

    private IList<string> _noticeList = new string[]{
                                "mv_get_team_cost_succ",    //组队相关信息
                                "mv_get_create_team_succ"   //创建队伍成功
                            };

    void Awake()
    {
        mArenaModel = Common.facade.RetrieveModel("ArenaModel") as ArenaModel;
        UIEventListener.Get(m_btn_close).onClick = onCloseClick;
    }

    private void onCloseClick(GameObject go)
    {
        Common.ui.ClosePopUpWin(winName);
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_get_team_cost_succ":
                InitPage();
                break;
            case "mv_get_create_team_succ":
                onCreateTeamSucc(gameObject);
                break;
        }
    }

    private void onCreateTeamSucc(GameObject go)
    {
        mArenaModel.team = 1;
        mArenaModel.iscaptain = 1;

        Common.ui.ClosePopUpWin(winName);

        Common.ui.SwitchWin("UI/Arena/RankTeamWin");
    }

    void InitPage()
    {
        m_txt_beili.text = mArenaModel.costcoin.ToString();
        m_txt_jinbi.text = mArenaModel.costrmb.ToString();
        UIEventListener.Get(m_btn_beili).onClick = onBeiliClick;
        UIEventListener.Get(m_btn_jinbi).onClick = onJinbiClick;
    }

    private void onBeiliClick(GameObject go)
    {
        string teamname = m_input_name.label.text.Trim();

        // A name that is empty after trimming, or equal to the placeholder text, sends nothing.
        if (teamname != "队伍名不超过六个字" && teamname != string.Empty)
        {
            mArenaModel.DoCreateTeamAsk(pvpid, 0, teamname);
        }
    }

    private void onJinbiClick(GameObject go)
    {
        string teamname = m_input_name.label.text.Trim();

        if (teamname != "队伍名不超过六个字" && teamname != string.Empty)
        {
            mArenaModel.DoCreateTeamAsk(pvpid, 1, teamname);
        }
    }


    public override void OnShow(object data)
    {
        // Convert.ToInt32 turns null data into 0 and throws on text that is not a number.
        pvpid = System.Convert.ToInt32(data);
        mArenaModel.DoGetCreateTeamCostAsk();
    }
    public override void OnHide()
    {
        
    }
}
