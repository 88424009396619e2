/*
 * Test entry point, a singleton responder that goes straight into a battle. After "pre_load_ok" it
 * parses static data, hides the preload window, caps player speed, feeds a hard-coded battle
 * report to the battle model, opens the battleground and announces the start. "restartBattle"
 * closes the current window and reopens the battleground. The constructor registers with the
 * facade and fetches three models by name, so the first Instance() call is what subscribes it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using LitJson;
using Tycoon;

public class TestManager : INoticeResponder
{
    public StaticDataModel staticDataModel;
    BattleModel mBattleModel;
    PlayerModel mPlayerModel;

    /// <summary>
    /// The only two notifications NotifyHandler acts on.
    /// </summary>
    IList<string> _noticeList = new[]{
        "pre_load_ok",
        "restartBattle"
        };

    TestManager()
    {
        Common.facade.RegisterResponder(this);
        // Fetched with "as", so a model registered under this name with another type gives null
        // here.
        staticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mBattleModel = Common.facade.RetrieveModel("BattleModel") as BattleModel;
        mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
    }

    private static TestManager _instance = null;
    public static TestManager Instance()
    {
        if (_instance == null)
        {
            _instance = new TestManager();
        }
        return _instance;
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "pre_load_ok":
                staticDataModel.ParseDatasFromXml();
                Common.ui.HidePreLoadWin();
                // Speed cap is written directly on the player's value object before the battle is
                // loaded.
                mPlayerModel.playerVO.maxSpeed = 3;
                // A fixed report literal, so every test run replays the same battle; it is passed
                // with the flag set to true.
                mBattleModel.parseBattleReport("[[1,[1,1],[2,1],[3,1,30095],[3,0,30087],[4,1,120],[4,0,45],[5,1,24040],[5,0,5840],[6,1,[1,1,0]],[6,0,[1,36,1],[2,17,1],[3,3,1]],[7,1,\"毒牙诺兹\",5],[7,0,\"巨人守卫\",8],[8,[50,87,477,20,23,93,94,47,480],[10044,10042,10041,10011,10010,10040,10039,10036,10001,10034,10033,10002,10027,10022,10023,10017],[10010,10006],[1,3],[2002,2035,2001,2010,2040,2041,2011,2042,2009,2044,2012,2017,2020,2023,2022]]],[11,1],[14,1,[47,168,0,6,340,1200,[]],1,2],[11,2],[14,0,[93,6,10,2,455,670,[]],1,2],[11,3],[14,1,[477,95,10,6,570,1720,[]],1,2],[11,4],[14,0,[50,2,5,4,305,770,[]],1,2],[14,0,[93,6,10,0,455,670,[]],2,3],[16,0,[6],0,6,10027,2009],[19,0,6,1,120],[15,1,1,0,6,10036,2035],[21,1,0,575],[19,0,6,0,120],[11,5],[14,1,[47,169,0,6,340,1200,[]],1,2],[11,6],[14,0,[20,3,5,2,230,675,[]],1,2],[15,1,1,0,6,10036,2035],[21,1,0,455],[11,7],[12,1],[14,1,[47,170,0,6,340,1200,[]],1,2],[11,8],[14,0,[94,8,5,4,235,715,[]],1,2],[14,0,[50,2,5,0,305,770,[]],2,3],[14,0,[20,3,5,0,230,675,[]],2,3],[15,1,1,0,6,10036,2035],[21,1,0,455],[15,1,1,0,2,10036,2035],[21,1,0,305],[15,1,1,0,3,10036,2035],[21,1,0,230],[11,9],[12,1],[14,1,[480,152,10,6,610,1680,[]],1,2],[16,0,[6],1,95,10036,2035],[20,0,6,0,570],[11,10],[14,0,[94,7,5,4,235,715,[]],1,2],[16,0,[6],0,6,10027,2009],[19,0,6,1,637],[16,1,[95],0,6,10036,2035],[20,1,95,0,1092],[16,0,[6],1,95,10039,2035],[20,0,6,0,100],[14,0,[93,6,10,0,455,0,[]],3,4],[15,1,1,0,2,10036,2035],[21,1,0,305],[16,1,[95],0,3,10002,2002],[20,1,95,0,99],[15,1,1,0,3,10036,2035],[21,1,0,230],[23],[11,11],[12,1],[16,1,[95],1,95,10011,2011],[20,1,95,1,400],[16,0,[2],1,95,10036,2035],[20,0,2,0,570],[16,1,[95],0,2,10039,2035],[20,1,95,0,80],[11,12],[14,0,[93,5,10,2,455,670,[]],1,2],[14,0,[94,8,5,0,235,715,[]],2,3],[16,1,[95],0,2,10036,2035],[20,1,95,0,305],[16,0,[2],0,2,10017,2017],[20,0,2,1,213],[16,0,[2],1,95,10039,2035],[20,0,2,0,240],[16,1,[95],0,3,10002,2002],[20,1,95,0,145],[15,1,1,0,3,10036,2035],[21,1,0,230],[16,1,[95],0,8,10001,2001],[20,1,95,0,40],[15,1,1,0,8,10041,2041],[21,1,0,140],[15,1,1,0,8,10036,2035],[21,1,0,235],[11,13],[12,1],[16,0,[2],1,95,10036,2035],[20,0,2,0,173],[16,1,[95],0,2,10039,2035],[20,1,95,0,80],[14,0,[50,2,5,0,305,0,[]],3,4],[23],[11,14],[14,0,[23,4,5,6,280,895,[]],1,2],[14,0,[94,7,5,0,235,715,[]],2,3],[14,0,[93,5,10,0,455,670,[]],2,3],[16,1,[95],0,3,10002,2002],[20,1,95,0,143],[16,1,[95],0,3,10036,2035],[20,1,95,0,136],[16,0,[3],1,95,10039,2035],[20,0,3,0,240],[25,1,[168,169],1,95,10023,2023],[14,1,[477,95,10,0,570,0,[]],3,4],[16,1,[168,169],0,8,10001,2001],[20,1,168,0,40],[17,1,168,10006],[20,1,169,0,40],[15,1,1,0,8,10041,2041],[21,1,0,140],[16,1,[168],0,8,10036,2035],[16,1,[168],1,168,10022,2022],[16,1,[168,169],0,7,10001,2001],[20,1,168,0,40],[20,1,169,0,40],[15,1,1,0,7,10041,2041],[21,1,0,140],[16,1,[169],0,7,10036,2035],[20,1,169,0,235],[16,0,[5],0,5,10027,2009],[19,0,5,1,120],[15,1,1,0,5,10036,2035],[21,1,0,575],[19,0,5,0,120],[23],[11,15]]", true);
                // The battleground is opened before "mv_battle_start" is sent, so the notification
                // goes out only after the battle window is in place.
                Common.ui.SwitchWin("UI/Battle/BattleGround");
                Common.facade.SendNotification("mv_battle_start");
                break;
            case "restartBattle":
                // A restart does not parse a report again here; it only closes the current window
                // and switches back to the battleground.
                Common.ui.CloseCurrentWin(true);
                Common.ui.SwitchWin("UI/Battle/BattleGround");
                break;
        }
    }
}
