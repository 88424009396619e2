/*
 * Runs the battle window. Awake wires the director's four buttons to handlers, and NotifyHandler
 * maps each of the seven notices in _noticeList to a director action. The start, round-over and
 * auto handlers collect the idx of every card selected in the first fight area, confirm those
 * cards and send a round or auto request to the battle model. Pause, resume and start toggle
 * isRealPlaying, the particles and the round text's render queue. The battle ends through
 * onBattleOver, which resets the model and returns to the previous window.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Facade;
using LitJson;

public class BattleWinMediator : GWindow, INoticeResponder
{
    private BattleModel mBattleModel;
    private BattleDirector mDirector;
    static Dictionary<string, int> jp;

    /// <summary>
    /// Returned by NotificationList. Every entry has a matching case in NotifyHandler.
    /// </summary>
    private IList<String> _noticeList = new string[]
    {
        "mv_battle_start",
        "mv_battle_next_section",
        "battle_play_over",
        "vv_battle_pause",
        "vv_battle_play",
        "battle_result_win_close",
        "mv_battle_btn_state_change"
    };

    public BattleWinMediator()
    {
    }

    /// <summary>
    /// The battle model is looked up by name and cast with as, so it is null if the facade returns
    /// another type. BattleDirector must be on the same GameObject, because every handler here goes
    /// through mDirector.
    /// </summary>
    void Awake()
    {
        mBattleModel = Common.facade.RetrieveModel("BattleModel") as BattleModel;
        mDirector = GetComponent<BattleDirector>();
        UIEventListener.Get(mDirector.m_btn_jump.gameObject).onClick = onJumpClick;
        UIEventListener.Get(mDirector.m_btn_auto_fight.gameObject).onClick = onAutoFightClick;
        UIEventListener.Get(mDirector.m_btn_start_fight.gameObject).onClick = onStartFightClick;
        UIEventListener.Get(mDirector.m_btn_round_over.gameObject).onClick = onRoundOverClick;
    }

    /// <summary>
    /// While the director is playing, only the first press sends a round request and disables this
    /// button, because isJumpOnce stays true afterwards within this class. When it is not playing,
    /// every press sends a request.
    /// </summary>
    void onRoundOverClick(GameObject go)
    {
        mDirector.FightAreaGoToPos(0);
        if (mDirector.isPlaying)
        {
            if (mDirector.isJumpOnce == false)
            {
                mDirector.isJumpOnce = true;
                nextRoundAsk();
                mDirector.m_btn_round_over.isEnabled = false;
            }
        }
        else
        {
            nextRoundAsk();
        }
    }

    /// <summary>
    /// The guide event is sent before the round request, so the guide reacts to the press before
    /// the model does.
    /// </summary>
    void onStartFightClick(GameObject go)
    {
        mDirector.FightAreaGoToPos(0);
        if (Common.guide.isInGuide)
        {
            Common.facade.SendNotification("gevent", EGuideEvent.BattleFightControl);
        }

        nextRoundAsk();
    }

    /// <summary>
    /// Works like nextRoundAsk, but sends an auto-battle request and locks all four battle buttons
    /// instead of only the jump button.
    /// </summary>
    void onAutoFightClick(GameObject go)
    {
        mDirector.FightAreaGoToPos(0);
        var areaVOs = mDirector.m_fightArea1.mSelectedCard;
        var indexes = new List<int>();
        for (int i = 0; i < areaVOs.Count; i++)
        {
            indexes.Add(areaVOs[i].idx);
        }

        mDirector.m_btn_auto_fight.isEnabled = false;
        mDirector.m_fightArea1.ConfirmSelectedCardsToFight();
        mDirector.m_btn_start_fight.isEnabled = false;
        mDirector.m_btn_round_over.isEnabled = false;
        mDirector.m_btn_jump.isEnabled = false;

        Debug.Log("onAutoFightClick");
        mBattleModel.DoBattleAutoAsk(indexes);
        if (Common.guide.isInGuide)
        {
            Common.facade.SendNotification("gevent", EGuideEvent.BattleFightAuto);
        }
    }

    /// <summary>
    /// The indexes are copied into a new list before ConfirmSelectedCardsToFight runs, so the
    /// request carries the selection as it stood at the click. For example, selected cards with idx
    /// 2 and 4 send [2, 4]. An empty selection sends an empty list.
    /// </summary>
    void nextRoundAsk()
    {
        var areaVOs = mDirector.m_fightArea1.mSelectedCard;
        var indexes = new List<int>();
        for (int i = 0; i < areaVOs.Count; i++)
        {
            indexes.Add(areaVOs[i].idx);
        }

        mDirector.m_fightArea1.ConfirmSelectedCardsToFight();
        mDirector.m_btn_jump.isEnabled = false;

        Debug.Log("nextRoundAsk");
        mBattleModel.DoBattleRoundAsk(indexes);
    }

    /// <summary>
    /// Also runs when the battle_play_over notice arrives, with go null. It stops real playing and
    /// disposes the director before it decides how to finish.
    /// </summary>
    void onJumpClick(GameObject go)
    {
        if (Common.guide.isInGuide)
        {
            Common.facade.SendNotification("gevent", EGuideEvent.BattleJump);
        }
        mDirector.m_txt_round.material.renderQueue = 3000;
        mDirector.isRealPlaying = false;
        mDirector.Dispose();
        // Battle type 0 ends at once. Any other type opens the result popup, and the battle then
        // ends when the battle_result_win_close notice reaches onBattleOver.
        if (mBattleModel.battleType == 0)
        {
            onBattleOver();
        }
        else
        {
            Common.ui.OpenPopUpWin("UI/Battle/BattleResultWin", null, false);
        }

    }

    /// <summary>
    /// Resets shared battle state: Common.isInBattle goes false, queued actions are cleared and
    /// battleType becomes -1. The window then returns to the previous one.
    /// </summary>
    void onBattleOver()
    {
        mDirector.Dispose();

        Common.isInBattle = false;
        mBattleModel.actions.Clear();
        mBattleModel.battleType = -1;
        mDirector.m_txt_round.material.renderQueue = 3000;
        // When a previous window name is recorded, it is copied into preWin before the return.
        if (mBattleModel.preWinName != string.Empty)
        {
            preWin = mBattleModel.preWinName;
            Common.ui.WinBackToPre(gameObject);
        }
        else
        {
            Common.ui.WinBackToPre(gameObject);
        }

        // Cleared after use so the next battle starts without a stored previous window.
        mBattleModel.preWinName = string.Empty;

        Common.facade.SendNotification("vm_battle_play_over");
        Common.facade.SendNotification("gevent", EGuideEvent.BattleFinish);
    }

    public IList<String> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "mv_battle_start":
                onBattleStart();
                break;
            case "mv_battle_next_section":
                mDirector.NextSection();
                break;
            case "battle_play_over":
                onJumpClick(null);
                break;
            case "vv_battle_pause":
                onBattlePause();
                break;
            case "vv_battle_play":
                onBattlePlay();
                break;
            case "battle_result_win_close":
                onBattleOver();
                break;
            // The body is a JSON array string, and element 1 is passed to the director as an int;
            // a body of [0, 3] calls onBattleBtnUpdate(3). A null or empty body, or a body that is
            // not a string, is ignored.
            case "mv_battle_btn_state_change":
                string json = note.Body as string;
                if (string.IsNullOrEmpty(json) == false)
                {
                    JsonData v = JsonMapper.ToObject(new JsonReader(json));
                    mDirector.onBattleBtnUpdate((int)v[1]);
                }
                break;
        }
    }

    /// <summary>
    /// The round text's render queue is raised to 5000 only outside the guide. Pause, jump, hide
    /// and battle over all set it back to 3000.
    /// </summary>
    void onBattleStart()
    {
        mDirector.InitAndClear();

        if (!Common.guide.isInGuide)
        {
            mDirector.m_txt_round.material.renderQueue = 5000;
        }

        mDirector.ShowAllParticles();
    }

    void onBattlePause()
    {
        mDirector.isRealPlaying = false;
        mDirector.m_txt_round.material.renderQueue = 3000;
        mDirector.HideAllParticles();
    }

    void onBattlePlay()
    {
        mDirector.isRealPlaying = true;
        if (!Common.guide.isInGuide)
        {
            mDirector.m_txt_round.material.renderQueue = 5000;
        }
        mDirector.ShowAllParticles();
    }



    /// <summary>
    /// Marks the game as in battle and frees unused assets before the battle loads.
    /// </summary>
    public override void OnShow(object showData)
    {
        Common.isInBattle = true;
        Resources.UnloadUnusedAssets();
        Common.facade.SendNotification("gevent", EGuideEvent.MazeFight);
    }

    public override void OnHide()
    {
        mDirector.m_txt_round.material.renderQueue = 3000;
        mDirector.Dispose();
        Common.isInBattle = false;
        Resources.UnloadUnusedAssets();
        Common.IsInBattleLastRecord = false;
        // If the game server link dropped during the battle, the disconnect is handled only after
        // the window closes.
        if (!Common.gserver.isConnected)
        {
            Common.facade.SendNotification("gs_disconnect_handle");
        }
    }

}
