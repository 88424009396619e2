/*
 * Builds the tutorial guide tables and decides when the next queued guide starts. At construction
 * the model registers with Common.facade for four notifications and fills guideStepsDic with
 * twelve ordered step lists, keyed 1 to 12. A server reply to a guide update appends a step string
 * such as "2-3" to waittingGuides. parseNextGuide then starts the oldest entry, but only when no
 * guide is running and no battle is active; it sets currentSteps and currentStepId and broadcasts
 * the start. The guide_over and battle-over notifications rerun parseNextGuide, so a step blocked
 * earlier gets another try, and position updates patch autoTouchPos on a stored step in place.
 */
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using UnityEngine;
using Game.FrameWork.Core;

/// <summary>
/// Responder whose NotifyHandler receives the names in _noticeList. The public fields hold the
/// active guide state alongside the step tables.
/// </summary>
public class GuideModel : Model, INoticeResponder
{
    public const string NAME = "GuideModel";

    /// <summary>
    /// Maps a guide number to its steps in play order. A string id such as "3-2" is resolved in two
    /// stages: first by the number before the dash, then by an exact id match inside that list.
    /// Queued ids must keep that form, and their number must be a key here.
    /// </summary>
    public Dictionary<int, List<GuideStep>> guideStepsDic = new Dictionary<int, List<GuideStep>>();
    /// <summary>
    /// An index into currentSteps, not a GuideStep.id string. parseNextGuide sets it to the list
    /// position of the step whose id matched.
    /// </summary>
    public int currentStepId = 0;//当前引导步骤
    /// <summary>
    /// Assigned straight from guideStepsDic, so it is the same List instance, and changes made
    /// through it also change the table.
    /// </summary>
    public List<GuideStep> currentSteps = new List<GuideStep>();//当前引导包含步骤集合
    /// <summary>
    /// First-in, first-out queue of step ids from the server. New ids are appended and
    /// parseNextGuide removes index 0, so guides start in arrival order, at most one per call.
    /// </summary>
    public List<string> waittingGuides = new List<string>();//等待队列

    /// <summary>
    /// Notification names this responder handles. Each has a case in NotifyHandler; a name added
    /// here without a case falls to the default branch and is ignored.
    /// </summary>
    private IList<string> _noticeList = new string[] { "remote_notice_GuideUpdateBack", "vm_battle_play_over"
        ,"guide_over","guide_step_pos_update"};

    private static Dictionary<string, int> fs;

    public GuideModel()
    {
        Common.facade.RegisterResponder(this);
        // initGuides must run only once per instance. Each init method calls Dictionary.Add with a
        // fixed key, and a duplicate key throws ArgumentException.
        initGuides();
    }

    public IList<string> NotificationList()
    {
        // Returns the same array on every call rather than a copy.
        return _noticeList;
    }

    /// <summary>
    /// Dispatches on note.Type, and the expected body type depends on the name. The guide update
    /// reply carries a RemoteMessageVO, position updates carry a List&lt;object&gt;, and the other
    /// two bodies are not read.
    /// </summary>
    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case ("remote_notice_GuideUpdateBack"):
                onGuideUpdateBack(note.Body as RemoteMessageVO);
                break;
            case ("vm_battle_play_over"):
                onBattleplayover();
                break;
            // guide_over retries the queue, because parseNextGuide skips while a guide is running
            // and steps may have queued up during the guide that just ended.
            case ("guide_over"):
                parseNextGuide(); break;
            case ("guide_step_pos_update"):
                // Expected layout: [0] the guide key as a boxed int, [1] a step index within that
                // guide's list, [2] a Vector3. The (int) casts are unboxing conversions, so an
                // element boxed as another numeric type, such as a long, throws
                // InvalidCastException.
                var datas = note.Body as List<object>;
                // Logs the three values on every update, for example 11,2,(1.0, 2.0, 0.0).
                Debug.Log(((int)datas[0]) + "," + ((int)datas[1]) + "," + (Vector3)datas[2]);
                onStepPosUpdate(((int)datas[0]), (int)datas[1], (Vector3)datas[2]); 
                break;
            default: break;
        }
    }
    //战斗引导步骤-战斗结束
    private void onBattleplayover()
    {
        // parseNextGuide refuses to start while Common.isInBattle is set. This notification gives
        // a step queued during a battle another chance to start.
        parseNextGuide();
    }
    /// <summary>
    /// Casts MsgData to GS2CGuideUpdateBack and queues its step string unchanged, for example
    /// "5-2", then tries to start it at once. If a guide or battle is active, the entry stays
    /// queued for a later guide_over or battle-over retry.
    /// </summary>
    private void onGuideUpdateBack(RemoteMessageVO remoteMessageVO)
    {
        var msg = remoteMessageVO.MsgData as GS2CGuideUpdateBack;
        waittingGuides.Add(msg.step);
        parseNextGuide();
    }

    /// <summary>
    /// stepId here is a list index, not a string id. In guide 11 the two steps flagged
    /// isAutoTouchPos sit at indices 2 and 3, so an update for them arrives as (11, 2, pos) or (11,
    /// 3, pos). An unknown key throws KeyNotFoundException, and an index past the end throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private void onStepPosUpdate(int guideId, int stepId, Vector3 pos)
    {
        guideStepsDic[guideId][stepId].autoTouchPos = pos;
    }

    //检测并执行下一个引导
    public void parseNextGuide()
    {
        // All three conditions must hold: no active guide, at least one queued step, and no
        // battle. Otherwise nothing changes, and the queue waits for a later call.
        if (!Common.guide.isInGuide  &&waittingGuides.Count > 0&&!Common.isInBattle)
        {
            var step = waittingGuides[0];
            // The entry is removed before it is parsed and looked up. If the parse or the
            // dictionary lookup throws, that entry has already left the queue.
            waittingGuides.RemoveAt(0);
            // The text before the first dash picks the guide. "2-3" yields "2" and key 2; "10-2"
            // yields key 10.
            var stepId = step.Split('-')[0];
            var guideKey = int.Parse(stepId);
            currentSteps = guideStepsDic[guideKey];
            // Linear search for the exact id string. In guide 2 the list holds "2-0" at index 0,
            // "2-1" at 1, a step with no id at 2 and "2-3" at 3, so "2-3" sets currentStepId to 3.
            // Only steps that were given an id can match.
            for (int i = 0; i < currentSteps.Count; i++)
            {
                if (currentSteps[i].id == step)
                {
                    currentStepId = i;
                    break;
                }
            }
            // Sends two notifications: a plain guide_start, and a gevent carrying
            // EGuideEvent.GuideStart, which is also the startEvent set on most entry steps below.
            Common.facade.SendNotification("guide_start");
            Common.facade.SendNotification("gevent",EGuideEvent.GuideStart);
        }
    }


    //请求服务器存储引导
    public void DoSaveGuideAsk(string step)
    {
        // Only sends the request and does not touch the queue or the current guide. Replies come
        // back separately through remote_notice_GuideUpdateBack.
        Common.gserver.Send(new C2GSSaveGuideAsk(step));
    }


    //初始化，创建引导模型
    public void initGuides()
    {
        #region 卡牌战斗引导
        // Each call below adds exactly one key, from 1 through 12 in this order. A new guide needs
        // a key that no other call uses.
        initBattleCardGuide();
        #endregion 卡牌战斗引导

        initMazeGuide();

        initStrengthenGuide();

        initRuneGuide();

        #region 变身卡片引导
        initCasinoGuide();
        #endregion 变身卡片引导

        #region gay卡引导[亲密度]
        initGayCardGuide();
        #endregion gay卡引导[亲密度]

        #region 竞技场引导
        initCorsairGuide();
        #endregion 竞技场引导

        #region 公会引导
        initGuildGuide();
        #endregion 公会引导

        #region 精英副本[荣誉商店引导]
        initHonorGuide();
        #endregion 精英副本[荣誉商店引导]

        #region 幽灵船引导
        initGhostShipGuide();
        #endregion 幽灵船引导

        #region vip跳过战斗引导
        initVipJumpGuide();
        #endregion vip跳过战斗引导

        #region 卡牌替换引导
        initCardDisplaceGuide();
        #endregion 卡牌替换引导
    }

    /// <summary>
    /// Guide 1 has two entry ids: "1-1" at index 0 and "1-2" at index 13. Steps without an id are
    /// reached only by advancing from the entry before them. Here and in every other init method,
    /// list position alone fixes play order.
    /// </summary>
    public void initBattleCardGuide()
    {
        var guideSteps = new List<GuideStep>();
        // The list is stored in the dictionary before it is filled. The dictionary holds this same
        // List reference, so the Add calls below show through guideStepsDic.
        this.guideStepsDic.Add(1, guideSteps);

        // One variable is reused for every step. Each new GuideStep() replaces it, so field
        // assignments always land on the most recent step.
        GuideStep step = null;
        //1-1
        step = new GuideStep();
        step.id = "1-1";
        step.dialogueId = "1_1_1";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Map_Win";//打开地图
        step.dialogueId = "1_1_2";
        guideSteps.Add(step);
        // Setting finishEvent after Add still changes the stored step. GuideStep is a reference
        // type (it is assigned null above), so the list holds this same object.
        step.finishEvent = EGuideEvent.MapEnter;

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Fight_Menus_Win";//地图选择关卡
        step.dialogueId = "1_1_3";
        step.dialoguePos = 0;
        step.girlPos = 1;
        guideSteps.Add(step);
        step.finishEvent = EGuideEvent.MapFightMenusEnter;

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Battle_Win";//打开战斗界面
        step.dialogueId = "1_1_4";
        guideSteps.Add(step);
        step.finishEvent = EGuideEvent.BattleWinEnter;


        step = new GuideStep();
        step.dialogueId = "1_1_5";
        step.dialoguePos = 0;
        // Combines two flag pairs, battlePauseWhenStart with battlePlayWhenFinish and
        // pauseWhenFinish with isModalWhenPause. The steps for 1_1_6 and 1_1_9 repeat all four.
        step.pauseWhenFinish = true;
        step.isModalWhenPause = true;
        step.battlePauseWhenStart = true;
        step.battlePlayWhenFinish = true;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "1_1_6";
        step.dialoguePos = 0;
        step.girlPos = 1;
        step.startEvent = EGuideEvent.BattleHandEnter;
        step.pauseWhenFinish = true;
        step.isModalWhenPause = true;
        step.battlePauseWhenStart = true;
        step.battlePlayWhenFinish = true;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Battle_Role_Ready";//战斗布阵之攻击空位
        step.dialogueId = "1_1_7";
        step.dialoguePos = 0;
        step.girlPos = 1;
        guideSteps.Add(step);
        // This step and the one at index 9 both use Step_Battle_Role_Ready, start on
        // BattleRoleReady and finish on BattleHandToFight, so guide 1 shows the same box twice.
        step.startEvent = EGuideEvent.BattleRoleReady;
        step.finishEvent = EGuideEvent.BattleHandToFight;



        step = new GuideStep();
        step.boxPrefab = "Step_Battle_Fight_Control";
        step.dialogueId = "1_1_8";
        step.isShort = true;
        step.dialoguePos = 0;
        guideSteps.Add(step);
        step.finishEvent = EGuideEvent.BattleFightControl;

        step = new GuideStep();
        step.dialogueId = "1_1_9";
        step.dialoguePos = 0;
        step.girlPos = 1;
        step.battlePauseWhenStart = true;
        step.battlePlayWhenFinish = true;
        step.pauseWhenFinish = true;
        step.isModalWhenPause = true;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Battle_Role_Ready";//再次布阵之攻击空位
        step.dialogueId = "1_1_10";
        step.dialoguePos = 0;
        step.girlPos = 1;
        step.startEvent = EGuideEvent.BattleRoleReady;
        guideSteps.Add(step);
        step.finishEvent = EGuideEvent.BattleHandToFight;

        step = new GuideStep();
        step.boxPrefab = "Step_Battle_Auto";//自动战斗引导，第四步
        // Dialogue 1_1_12 comes before 1_1_11 in the list. Dialogue ids do not set the order; list
        // position does.
        step.dialogueId = "1_1_12";
        step.girlPos = 0;
        guideSteps.Add(step);
        step.finishEvent = EGuideEvent.BattleFightAuto;
        step.pauseWhenFinish = true;
        step.isModalWhenPause = true;

        step = new GuideStep();
        step.dialogueId = "1_1_11";
        guideSteps.Add(step);
        step.startEvent = EGuideEvent.BattleCardDie;
        step.battlePauseWhenStart = true;
        step.battlePlayWhenFinish = true;
        step.pauseWhenFinish = true;

        step = new GuideStep();
        step.boxPrefab = "Step_Back";//返回1-2中战斗前布阵时，引导返回按钮
        step.startEvent = EGuideEvent.PopCloseWin;
        step.finishEvent = EGuideEvent.Back;
        guideSteps.Add(step);

        //1-2
        step = new GuideStep();
        step.boxPrefab = "Step_Call_Card_Group";//卡牌配置引导
        step.dialogueId = "1_2_1";
        step.dialoguePos = 0;
        // "1-2" is index 13 in guide 1, so queuing "1-2" sets currentStepId to 13.
        step.id = "1-2";
        step.winName = "UI/Map/MapWin";
        step.girlPos = 1;
        guideSteps.Add(step);
        step.finishEvent = EGuideEvent.CardGroupEnter;

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Card_Config";//打开卡牌配置界面
        guideSteps.Add(step);
        step.finishEvent = EGuideEvent.CardConfigEnter;

        step = new GuideStep();
        step.boxPrefab = "Step_First_Card_Config";//点击第一个卡牌
        step.dialogueId = "1_2_3";
        step.isShort = true;
        step.girlPos = 1;
        guideSteps.Add(step);
        step.finishEvent = EGuideEvent.FirstCardConfig;

        step = new GuideStep();
        step.boxPrefab = "Step_Save_Back";//返回
        step.dialogueId = "1_2_4";
        step.dialoguePos = 0;
        step.finishEvent = EGuideEvent.CardSaveBack;
        // The 1-完 save id is on this card-save step, and two more steps follow it in the list.
        step.remoteSaveId = "1-完";
        guideSteps.Add(step);


        step = new GuideStep();
        step.boxPrefab = "Step_Back";//返回
        step.finishEvent = EGuideEvent.Back;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Fight_Node2";//打开战斗界面
        step.dialogueId = "1_2_6";
        step.girlPos = 1;
        guideSteps.Add(step);
        step.finishEvent = EGuideEvent.MapFightMenusEnter;
    }

    /// <summary>
    /// Guide 2 has entry ids 2-0, 2-1, 2-3, 2-4 and 2-5, with no 2-2. Every entry except 2-0
    /// repeats a winName and winData pair, and 2-0 carries the same pair as 2-1.
    /// </summary>
    public void initMazeGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(2, guideSteps);

        GuideStep step = null;
        step = new GuideStep();
        step.dialoguePos = 0;
        step.dialogueId = "2_0_1";
        step.id = "2-0";

        // The first step of most guides saves "N-1", the id of the step right after it. Here "2-1"
        // is the id at index 1.
        step.remoteSaveId = "2-1";
        step.winName = "UI/Map/MapWin";
        // winData is an int here, while guide 11 assigns a string to the same field, so the
        // field's type accepts both.
        step.winData = 2;

        step.startEvent = EGuideEvent.GuideStart;
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "2-1";
        step.winName = "UI/Map/MapWin";
        step.winData = 2;
        step.boxPrefab = "Step_Maze_Enter";//引导进入寻宝界面
        step.finishEvent = EGuideEvent.MazeEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Maze_Explore";//引导进入探索
        step.dialogueId = "2_1_1";
        step.finishEvent = EGuideEvent.MazeExplore;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Maze_Find";//引导再次进入探索
        step.dialogueId = "2_2_1";
        step.id = "2-3";
        step.winName = "UI/Maze/MazeWin";
        // The maze entries 2-3, 2-4 and 2-5 all name UI/Maze/MazeWin with winData 37, while 2-0
        // and 2-1 use the map window with 2.
        step.winData = 37;
        step.dialoguePos = 2;
        step.finishEvent = EGuideEvent.MazeFind;
        step.pauseWhenFinish = true;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "2_2_2";
        step.girlPos = 1;
        step.startEvent = EGuideEvent.PopCloseWin;
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "2-4";
        step.winName = "UI/Maze/MazeWin";
        step.winData = 37;
        step.boxPrefab = "Step_Maze_Explore";//2_2_3引导再次进入探索
        step.dialogueId = "2_2_3";
        step.finishEvent = EGuideEvent.MazeExplore;
        guideSteps.Add(step);


        step = new GuideStep();
        step.boxPrefab = "Step_Maze_Find_Empty";
        step.dialogueId = "2_3_1";
        step.dialoguePos = 2;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Maze_Escape";
        step.dialogueId = "2_3_2";
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "2-5";
        step.winName = "UI/Maze/MazeWin";
        step.winData = 37;
        step.dialoguePos = 2;
        step.boxPrefab = "Step_Maze_Find";//2_3再次遭遇引导
        step.dialogueId = "2_3_3";
        step.finishEvent = EGuideEvent.MazeFight;
        // The 2-完 save is on the last step of guide 2.
        step.remoteSaveId = "2-完";
        guideSteps.Add(step);
    }

    /// <summary>
    /// Guide 3 has entries "3-0" at index 0, "3-1" at 1 and "3-2" at 15. The card-config part from
    /// "3-2" onward can be queued on its own.
    /// </summary>
    private void initStrengthenGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(3, guideSteps);

        GuideStep step = null;
        //强化狗
        step = new GuideStep();
        step.dialogueId = "3_0_1";
        step.id = "3-0";
        step.dialoguePos = 0;
        step.winName = "UI/MainUI/MainUI";
        step.startEvent = EGuideEvent.GuideStart;
        // As in the other guides, this first-step save id ("3-1") matches the entry id of the next
        // step.
        step.remoteSaveId = "3-1";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Strengthen";//点击强化按钮
        step.dialogueId = "3_0_3";
        step.id = "3-1";
        step.winName = "UI/MainUI/MainUI";
        step.finishEvent = EGuideEvent.StrengthenEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Card_Strengthen";//弹出卡牌强化按钮
        step.finishEvent = EGuideEvent.CardStrengthenEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Strengthen_Dog_Area";//强化的大卡位置
        step.girlPos = 1;
        step.dialogueId = "3_0_5";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Strengthen_Foods_Area";//强化的小卡位置
        step.dialogueId = "3_0_6";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Strengthen_Card_Dog";//强化的大卡位置
        step.dialogueId = "3_0_7";
        step.dialoguePos = 0;
        step.girlPos = 1;
        step.finishEvent = EGuideEvent.CardDogEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Strengthen_Dog_Choose";//选择小强化的大卡
        step.dialogueId = "3_0_8";
        step.girlPos = 1;
        step.finishEvent = EGuideEvent.CardDogChoose;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Back";//返回
        step.finishEvent = EGuideEvent.Back;
        guideSteps.Add(step);


        step = new GuideStep();
        step.boxPrefab = "Step_Strengthen_Card_Foods";//强化的小卡位置
        step.dialogueId = "3_0_10";
        step.dialoguePos = 0;
        step.finishEvent = EGuideEvent.CardFoodsEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Strengthen_Foods_Choose_1";//选择小强化的大卡1
        step.dialogueId = "3_0_11";
        step.girlPos = 1;
        step.isShort = true;
        step.dialoguePos = 0;
        // Both food-choose steps finish on CardDogChoose, the same event as the dog-choose step at
        // index 6.
        step.finishEvent = EGuideEvent.CardDogChoose;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Strengthen_Foods_Choose_2";//选择小强化的大卡2
        step.dialogueId = "3_0_12";
        step.girlPos = 1;
        step.finishEvent = EGuideEvent.CardDogChoose;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Back";//返回
        step.finishEvent = EGuideEvent.Back;
        guideSteps.Add(step);


        step = new GuideStep();
        step.boxPrefab = "Step_Strengthen_Dog_Up_Area";//强化区域
        step.dialogueId = "3_0_14";
        step.girlPos = 1;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Strengthen_Done";//强化完成
        step.dialogueId = "3_0_15";
        step.finishEvent = EGuideEvent.CardStrengthDone;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Back";//返回
        step.dialogueId = "3_1_1";
        step.dialoguePos = 0;
        step.finishEvent = EGuideEvent.Back;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Card_Group";//卡牌配置引导
        step.dialogueId = "3_2_1";
        step.dialoguePos = 0;
        step.finishEvent = EGuideEvent.CardGroupEnter;
        step.id = "3-2";
        step.winName = "UI/MainUI/MainUI";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Card_Config";//打开卡牌配置界面
        step.finishEvent = EGuideEvent.CardConfigEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        // Inserts a scroll step that guide 1's card-config sequence does not have, before the same
        // Step_First_Card_Config click.
        step.boxPrefab = "Step_Call_Down_Card";// 按钮过高, 向下滚动列表
        step.dialogueId = "3_2_2";
        step.girlPos = 1;
        step.finishEvent = EGuideEvent.CallDownCard;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_First_Card_Config";//点击第一个卡牌
        step.dialogueId = "3_2_3";
        step.isShort = true;
        step.girlPos = 1;
        step.finishEvent = EGuideEvent.FirstCardConfig;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Save_Back";//返回
        step.dialogueId = "3_2_4";
        step.dialoguePos = 0;
        step.finishEvent = EGuideEvent.CardSaveBack;
        // 3-完 is saved on the final step, the save-and-return from card config.
        step.remoteSaveId = "3-完";
        guideSteps.Add(step);


    }

    /// <summary>
    /// Guide 4 saves 4-完 at index 3, the first-rune choice, and two big-rune steps still follow it.
    /// </summary>
    private void initRuneGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(4, guideSteps);

        GuideStep step = null;
        step = new GuideStep();
        step.dialogueId = "4_0_1";
        step.id = "4-0";
        step.remoteSaveId = "4-1";
        step.winName = "UI/MainUI/MainUI";
        step.startEvent = EGuideEvent.GuideStart;
        guideSteps.Add(step);

        //符文镶嵌
        step = new GuideStep();
        step.boxPrefab = "Step_Call_Card_Group";//卡牌配置引导
        step.finishEvent = EGuideEvent.CardGroupEnter;
        step.id = "4-1";
        step.winName = "UI/MainUI/MainUI";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Rune_Config";
        step.dialoguePos = 0;
        step.dialogueId = "4_1_2";
        step.finishEvent = EGuideEvent.RuneConfigEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_First_Rune_Config";//点击第一个符文
        step.girlPos = 1;
        step.isShort = true;
        step.dialogueId = "4_1_3";
        step.finishEvent = EGuideEvent.FirstRuneChoose;
        step.remoteSaveId = "4-完";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Big_Rune";
        step.dialoguePos = 0;
        step.girlPos = 1;
        step.dialogueId = "4_1_4";
        step.finishEvent = EGuideEvent.BigRuneView;
        guideSteps.Add(step);

        step = new GuideStep();
        step.girlPos = 1;
        step.dialogueId = "4_1_5";
        guideSteps.Add(step);
    }

    /// <summary>
    /// Guide 5 has entries 5-0 through 5-5, each starting a run of steps. The 5-完 save is on 5-5 at
    /// index 9, with two steps after it.
    /// </summary>
    private void initCasinoGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(5, guideSteps);

        GuideStep step = null;
        step = new GuideStep();
        step.dialoguePos = 0;
        step.dialogueId = "5_0_1";
        step.id = "5-0";
        step.remoteSaveId = "5-1";
        step.winName = "UI/MainUI/MainUI";
        step.startEvent = EGuideEvent.GuideStart;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Casino_Win";//打开变身界面
        step.finishEvent = EGuideEvent.CasinoEnter;
        // 5-1 sets no winName. The entries from 5-2 onward name UI/Casino/CasinoWin.
        step.id = "5-1";
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "5-2";
        step.winName = "UI/Casino/CasinoWin";
       
        step.boxPrefab = "Step_Casino_Goods";//点击第一个变身卡片
        step.dialogueId = "5_1_1";
        step.finishEvent = EGuideEvent.CasinoGetGoods;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "5_2_1";
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "5-3";
        step.winName = "UI/Casino/CasinoWin";
        step.boxPrefab = "Step_Casino_Sell";//点击卖出按钮
        step.finishEvent = EGuideEvent.CasinoGoodsSell;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "5_3_1";
        step.pauseWhenFinish = true;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "5_4_1";
        // Starts on SellPopWinClose, after the step before it set pauseWhenFinish.
        step.startEvent = EGuideEvent.SellPopWinClose;
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "5-4";
        step.winName = "UI/Casino/CasinoWin";
        step.boxPrefab = "Step_Casino_Goods";//点击第一个变身卡片
        step.dialogueId = "5_4_2";
        step.finishEvent = EGuideEvent.CasinoGetGoods;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "5_5_1";
        step.girlPos = 1;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Casino_Goods";//点击第一个变身卡片
        step.id = "5-5";
        step.winName = "UI/Casino/CasinoWin";
        step.dialogueId = "5_5_2";
        step.finishEvent = EGuideEvent.CasinoGetGoods;
        step.remoteSaveId = "5-完";
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "5_6_1";
        step.girlPos = 1;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Casino_Exchange";//点击兑换按钮
        step.dialoguePos = 1;
        step.isShort = true;
        step.dialogueId = "5_6_2";
        step.finishEvent = EGuideEvent.CasinoExchange;
        guideSteps.Add(step);
    }

    /// <summary>
    /// Guide 6 has only two entries, 6-0 and 6-1. The 6-完 save is at index 7, on the
    /// material-choose step, with two steps after it.
    /// </summary>
    private void initGayCardGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(6, guideSteps);

        GuideStep step = null;
        step = new GuideStep();
        step.id = "6-0";
        step.dialoguePos = 0;
        step.dialogueId = "6_0_1";
        step.startEvent = EGuideEvent.GuideStart;
        step.winName = "UI/MainUI/MainUI";
        step.remoteSaveId = "6-1";
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "6-1";
        step.boxPrefab = "Step_Call_Card_Group";//卡牌配置引导
        step.finishEvent = EGuideEvent.CardGroupEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Card_Config";//打开卡牌配置界面
        step.finishEvent = EGuideEvent.CardConfigEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Gay_Card";//点击gay卡按钮
        step.dialogueId = "6_0_3";
        step.finishEvent = EGuideEvent.GayCardEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Confirm_Card_Config";//确认更换按钮
        step.finishEvent = EGuideEvent.GayCardConfirm;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Gay_Card_Top";//上方展示
        step.dialogueId = "6_0_4";
        step.girlPos = 1;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Gay_Card_Bottom";//下方展示
        step.dialogueId = "6_0_5";
        step.girlPos = 1;
        step.dialoguePos = 0;
        step.isShort = true;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Gay_Card_Choose";//底部材料按钮
        step.dialogueId = "6_0_6";
        step.girlPos = 1;
        step.dialoguePos = 0;
        step.isShort = true;
        step.finishEvent = EGuideEvent.GayCardChoose;
        step.remoteSaveId = "6-完";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Gay_HeadL";//可升级亲密度
        step.dialogueId = "6_0_7";
        step.girlPos = 1;
        guideSteps.Add(step);


        step = new GuideStep();
        step.dialogueId = "6_0_8";
        step.girlPos = 1;
        guideSteps.Add(step);
    }

    /// <summary>
    /// Guide 7 saves 7-完 at index 7, the top-ten rank step, and two steps follow it. The
    /// free-battle step at index 2 sets no finishEvent.
    /// </summary>
    private void initCorsairGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(7, guideSteps);

        GuideStep step = null;
        step = new GuideStep();
        step.id = "7-0";
        step.dialoguePos = 0;
        step.winName = "UI/MainUI/MainUI";
        step.startEvent = EGuideEvent.GuideStart;
        step.dialogueId = "7_0_1";
        step.remoteSaveId = "7-1";
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "7-1";
        step.boxPrefab = "Step_Call_Corsair_Win";//打开竞技场
        step.finishEvent = EGuideEvent.CorsairEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Free_Battle";
        step.dialogueId = "7_0_3";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Rank_Battle";//引导进行排位赛战斗
        step.dialogueId = "7_0_4";
        step.finishEvent = EGuideEvent.CorsairRankBattleEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.girlPos = 1;
        step.dialogueId = "7_0_5";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Corsair_Rank";//点击排行按钮
        step.dialogueId = "7_0_6";
        step.finishEvent = EGuideEvent.CorsairRankEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Corsair_Self_Rank";//排行说明
        step.girlPos = 1;
        step.dialogueId = "7_0_7";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Corsair_Top_Ten_Rank";//战区排行榜
        step.dialogueId = "7_0_8";
        step.finishEvent = EGuideEvent.CorsairTopTenRankEnter;
        step.remoteSaveId = "7-完";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Corsair_Rank_Reward";//排行积分奖励
        step.dialogueId = "7_0_9";
        step.finishEvent = EGuideEvent.CorsairRankReward;
        guideSteps.Add(step);

        step = new GuideStep();
        step.girlPos = 1;
        step.dialogueId = "7_0_10";
        guideSteps.Add(step);
    }

    /// <summary>
    /// Guide 8 puts 8-完 on its final step, index 5, a dialogue-only step.
    /// </summary>
    private void initGuildGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(8, guideSteps);

        GuideStep step = null;
        step = new GuideStep();
        step.id = "8-0";
        step.dialoguePos = 0;
        step.winName = "UI/MainUI/MainUI";
        step.startEvent = EGuideEvent.GuideStart;
        step.dialogueId = "8_0_1";
        step.remoteSaveId = "8-1";
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "8-1";
        step.boxPrefab = "Step_Call_Social_Win";//打开社交界面
        step.finishEvent = EGuideEvent.SocialEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Guild_Win";//打开公会界面
        step.finishEvent = EGuideEvent.GuildEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.girlPos = 1;
        step.dialogueId = "8_0_5";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Create_Guild";//引导创建公会
        step.dialogueId = "8_0_6";
        guideSteps.Add(step);

        step = new GuideStep();
        step.girlPos = 1;
        step.dialogueId = "8_0_7";
        step.remoteSaveId = "8-完";
        guideSteps.Add(step);
    }

    /// <summary>
    /// Guide 9 saves 9-完 at index 3, the honor battle step, which also sets pauseWhenFinish. The
    /// next step has BattleFinish as its startEvent.
    /// </summary>
    private void initHonorGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(9, guideSteps);

        GuideStep step = null;
        step = new GuideStep();
        step.dialogueId = "9_0_1";
        step.winName = "UI/Map/MapWin";
        step.winData = 6;
        step.id = "9-0";
        step.startEvent = EGuideEvent.GuideStart;
        step.remoteSaveId = "9-1";
        guideSteps.Add(step);

        step = new GuideStep();
        step.winName = "UI/Map/MapWin";
        step.winData = 6;
        step.id = "9-1";
        step.dialogueId = "9_0_2";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Honor_Map_Node";
        step.dialoguePos = 0;
        step.girlPos = 1;
        step.dialogueId = "9_0_3";
        step.finishEvent = EGuideEvent.MapFightMenusEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Honor_Battle";//引导战斗第一回合
        step.remoteSaveId = "9-完";
        step.finishEvent = EGuideEvent.BattleWinEnter;
        step.pauseWhenFinish = true;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Back";//返回
        step.startEvent = EGuideEvent.BattleFinish;
        step.finishEvent = EGuideEvent.Back;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_Honor_Store";
        step.dialogueId = "9_0_5";
        step.finishEvent = EGuideEvent.HonorStore;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "9_0_6";
        guideSteps.Add(step);
    }

    /// <summary>
    /// Guide 10 reuses dialogue ids across neighbouring steps (10_1_1 twice, 10_1_3 and 10_2_2
    /// three times each), so dialogueId need not be unique. Its entries are 10-0 to 10-3, and 10-完
    /// is saved at index 10.
    /// </summary>
    private void initGhostShipGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(10, guideSteps);

        GuideStep step = null;
        step = new GuideStep();
        step.id = "10-0";
        step.remoteSaveId = "10-1";
        step.dialogueId = "10_1_1";
        step.startEvent = EGuideEvent.GuideStart;
        step.winName = "UI/Map/MapWin";
        step.winData = 3;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_GhostShip";
        step.id = "10-1";
        step.winName = "UI/Map/MapWin";
        step.winData = 3;
        step.dialogueId = "10_1_1";
        step.finishEvent = EGuideEvent.GhostShipDes;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "10_1_2";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_GhostShip";
        step.dialogueId = "10_1_3";
        step.finishEvent = EGuideEvent.GhostShipStart;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "10_1_3";
        step.finishEvent = EGuideEvent.GhostShipExplore;
        step.girlPos = 1;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Close_Dice";
        step.dialogueId = "10_1_3";
        step.finishEvent = EGuideEvent.CloseDice;
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "10-2";
        step.winName = "UI/Map/AdventureWin";
        step.dialogueId = "10_2_1";
        step.girlPos = 1;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_GhostShip";
        step.dialogueId = "10_2_2";
        step.finishEvent = EGuideEvent.GhostShipStart;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "10_2_2";
        step.finishEvent = EGuideEvent.GhostShipExplore;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Close_Dice";
        step.dialogueId = "10_2_2";
        step.finishEvent = EGuideEvent.CloseDice;
        guideSteps.Add(step);

        step = new GuideStep();
        step.id = "10-3";
        step.winName = "UI/Map/AdventureWin";
        step.boxPrefab = "Step_Call_GhostShip_Fight";
        step.dialogueId = "10_3_1";
        step.girlPos = 1;
        step.remoteSaveId = "10-完";
        step.finishEvent = EGuideEvent.GhostShipGotoFight;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "10_3_2";
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_GhostShip_Share";
        step.dialogueId = "10_3_3";
        step.girlPos = 1;
        step.dialoguePos = 0;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Call_GhostShip_Real_Fight";
        step.dialogueId = "10_3_4";
        step.finishEvent = EGuideEvent.GhostShipRealFight;
        step.pauseWhenFinish = true;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Show_AllShip";
        step.winName = "UI/MainUI/MainUI";
        step.dialogueId = "10_4_1";
        step.girlPos = 1;
        // Switches winName to the main UI and has BattleFinish as its startEvent, following the
        // real-fight step at index 13, which sets pauseWhenFinish.
        step.startEvent = EGuideEvent.BattleFinish;
        step.finishEvent = EGuideEvent.GhostShipList;
        guideSteps.Add(step);


        step = new GuideStep();
        step.dialogueId = "10_4_1";
        guideSteps.Add(step);

    }

    /// <summary>
    /// Guide 11's entry step has no save id; its only save is 11-完 at index 4. Steps 2 and 3 use
    /// GuideAutoBox with isAutoTouchPos set.
    /// </summary>
    private void initVipJumpGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(11, guideSteps);

        GuideStep step = null;
        step = new GuideStep();
        step.id = "11-0";
        step.winName = "UI/MainUI/MainUI";
        step.startEvent = EGuideEvent.GuideStart;
        step.dialogueId = "11_0_1";
        guideSteps.Add(step);

        step = new GuideStep();
        step.winName = "UI/Map/MapWin";
        // winData is a string here, not a window number as in the other guides.
        step.winData = "guide_step_init_battle";
        step.dialogueId = "11_0_1";
        step.pauseWhenFinish = true;
        step.finishEvent = EGuideEvent.MapEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "GuideAutoBox";
        step.isAutoTouchPos = true;
        step.dialogueId = "11_0_2";
        step.girlPos = 1;
        step.dialoguePos = 2;
        // startEvent is AutoBattleMapNodeFinished, and finishEvent is MapFightMenusEnter, the same
        // event guides 1 and 9 use.
        step.startEvent = EGuideEvent.AutoBattleMapNodeFinished;
        step.finishEvent = EGuideEvent.MapFightMenusEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "GuideAutoBox";
        step.isAutoTouchPos = true;
        step.finishEvent = EGuideEvent.BattleWinEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Battle_Auto";//自动战斗引导
        step.remoteSaveId = "11-完";
        step.dialogueId = "11_0_3";
        step.girlPos = 0;
        step.finishEvent = EGuideEvent.BattleFightAuto;
        guideSteps.Add(step);

        step = new GuideStep();
        step.boxPrefab = "Step_Battle_Fight_Control";
        step.dialogueId = "11_0_4";
        step.isShort = true;
        step.dialoguePos = 0;
        step.pauseWhenFinish = true;
        step.finishEvent = EGuideEvent.BattleJump;
        guideSteps.Add(step);

        step = new GuideStep();
        step.startEvent = EGuideEvent.BattleFinish;
        step.dialogueId = "11_1_1";
        guideSteps.Add(step);
    }

    /// <summary>
    /// Guide 12 has three steps and a single entry, 12-0. That entry both starts on GuideStart and
    /// finishes on StrengthenEnter, and 12-完 is saved on the last step.
    /// </summary>
    private void initCardDisplaceGuide()
    {
        var guideSteps = new List<GuideStep>();
        this.guideStepsDic.Add(12, guideSteps);

        GuideStep step = null;
        step = new GuideStep();
        step.id = "12-0";
        step.winName = "UI/MainUI/MainUI";
        step.dialogueId = "12_0_1";
        step.boxPrefab = "Step_Strengthen";
        step.startEvent = EGuideEvent.GuideStart;
        step.finishEvent = EGuideEvent.StrengthenEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialogueId = "12_0_2";
        step.boxPrefab = "Step_Call_Replace_Win";
        step.finishEvent = EGuideEvent.ReplaceEnter;
        guideSteps.Add(step);

        step = new GuideStep();
        step.dialoguePos = 0;
        step.dialogueId = "12_0_3";
        step.remoteSaveId = "12-完";
        guideSteps.Add(step);

    }

}
