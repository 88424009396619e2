/*
 * Drives the main screen. Awake fetches models from the shared facade and binds each button to a
 * handler that either switches window or, for level-gated features, shows a tip naming the unlock
 * level. NotifyHandler routes the framework notifications named in _noticeList to refresh methods
 * that read those models: player stats, chest and hegemony icons, badge prompts, the chat count,
 * the wanted player and the online-reward timer. OnShow runs these refreshes once and starts the
 * ShowTopTip coroutine, which OnHide stops. Update counts the reward timer down each frame.
 */
using System;
using Game.FrameWork.Interfaces;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class MainUIMediator : GWindow, INoticeResponder
{
    /// <summary>
    /// Gates the countdown in Update. It is cleared when the timer reaches zero or all rewards are
    /// claimed, and onTimeRewardSucc sets it again.
    /// </summary>
    bool isUpdate = true;

    private PlayerModel playerModel;
    private ChatModel mChatModel;
    private MapModel mMapModel;

    public UILabel m_txt_zxdb_time;

    public GameObject m_zxdb;

    /// <summary>
    /// Seconds left on the online-reward timer as last computed. Update only recomputes it while it
    /// is positive.
    /// </summary>
    private int cd;

    public GameObject m_btn_menu;

    public UITexture m_t_head;

    public GameObject m_btn_map;

    public GameObject m_btn_store;

    public GameObject m_btn_ship;

    public GameObject m_btn_chongzhi;

    public GameObject m_btn_fristChongzhi;

    public GameObject m_btn_strengthen;

    public GameObject m_btn_casino;

    public GameObject m_btn_corsair;

    public GameObject m_btn_card;

    public GameObject m_btn_social;

    public GameObject m_s_wanted;

    public UISprite m_s_hegemony;

    public GameObject m_s_chat;

    public GameObject m_s_chest;
    public GameObject m_s_info;

    public GameObject m_s_activity;

    public GameObject m_tip_ship;

    public GameObject m_tip_social;

    public GameObject m_tip_menu;

    public GameObject m_tip_chat;

    public GameObject m_tip_activity;

    public UILabel m_txt_chatnum;

    public GameObject m_s_vip_btn;

    public UISprite m_s_vip_1;
    public UISprite m_s_vip_2;
    public UISprite m_s_vip_3;
    public UISprite m_s_vip_4;

    public UILabel m_txt_wantednick;

    public UITexture m_t_wantedhead;

    private MainUIModel mMainUIModel;

    private PushMsgModel mPushMsgModel;

    private StaticDataModel mStaticDataModel;
    private CardModel mCardModel;
    private TimeRewardModel mTimeRewardModel;

    public UISpriteAnimation m_chestmovie;

    public UILabel m_txt_top_tips;

    PayMentModel mPayMentModel;

    public GameObject m_btn_biwu_tip;
    public GameObject m_btn_qh_tip;
    public GameObject m_btn_xf_tip;

    public GameObject m_s_optreasure;

    private StoreModel mStoreModel;

    public UILabel txt_coins;
    public UILabel txt_lvl;
    public UILabel txt_playerName;
    public UILabel txt_rmb;
    #region observer

    /// <summary>
    /// Each name here has a matching case in NotifyHandler. A name added here has no effect until a
    /// case handles it.
    /// </summary>
    IList<string> _noticeList = new string[]{
        "mv_enter_game_succ",
        "mv_chest_push_succ",
                                              "mv_get_all_chest_succ",
                                              "mv_get_battle_push_succ",
                                              "mv_get_hegemony_icon_push_succ",
                                              "mv_get_award_push_succ",
                                              "mv_push_msg_succ",
                                              "mv_player_props_update_succ",
                                              "mv_get_wanted_push_succ",
                                              "mv_chat_msg_push_succ",
                                              "mv_get_cur_time_reward_push_succ",
                                              "mv_op_open_close_push_succ"
                                          };
    #endregion

    /// <summary>
    /// Every model is fetched once here and reused by all the handlers below. The click bindings
    /// assign with =, so they replace any delegate already on each listener.
    /// </summary>
    void Awake()
    {
        playerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mMainUIModel = Common.facade.RetrieveModel("MainUIModel") as MainUIModel;
		mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mCardModel = Common.facade.RetrieveModel("CardModel") as CardModel;
        mChatModel = Common.facade.RetrieveModel("ChatModel") as ChatModel;
        mMapModel = Common.facade.RetrieveModel("MapModel") as MapModel;
        mTimeRewardModel = Common.facade.RetrieveModel("TimeRewardModel") as TimeRewardModel;
        mPayMentModel = Common.facade.RetrieveModel("PayMentModel") as PayMentModel;
        mStoreModel = Common.facade.RetrieveModel("StoreModel") as StoreModel;
		UIEventListener.Get(m_btn_map).onClick = onMapClick;
		UIEventListener.Get(m_btn_store).onClick = onMallClick;
		UIEventListener.Get(m_btn_ship).onClick = onShipClick;
        UIEventListener.Get(m_btn_menu).onClick = onMenuClick;
        UIEventListener.Get(m_zxdb).onClick = onMenuClick;
		UIEventListener.Get(m_btn_strengthen).onClick = onStrengthenClick;
		UIEventListener.Get(m_btn_casino).onClick = onCasinoClick;
		UIEventListener.Get(m_btn_corsair).onClick = onCorsairClick;
		UIEventListener.Get(m_btn_social).onClick = onSocialClick;
		UIEventListener.Get(m_s_wanted).onClick = onWantedClick;
		UIEventListener.Get(m_s_hegemony.gameObject).onClick = onHegemonyClick;
		UIEventListener.Get(m_s_chat).onClick = onChatClick;
		UIEventListener.Get(m_s_chest).onClick = onChestClick;
		UIEventListener.Get(m_s_info).onClick = onInfoClick;
		UIEventListener.Get(m_s_activity).onClick = onActivityClick;
        UIEventListener.Get(m_btn_card).onClick = onCardGroupClick;
        UIEventListener.Get(m_s_optreasure).onClick = onOptreasureClick;
        UIEventListener.Get(m_btn_fristChongzhi).onClick = OnFristChongzhiClick;
        UIEventListener.Get(m_btn_chongzhi).onClick = OnchongzhiClick;
        UIEventListener.Get(m_s_vip_btn).onClick = onVipClick;
        UIEventListener.Get(m_btn_biwu_tip.gameObject).onClick = onBiwuTipClick;
        UIEventListener.Get(m_btn_qh_tip.gameObject).onClick = onQhClick;
        UIEventListener.Get(m_btn_xf_tip.gameObject).onClick = onXfClick;

        // Starts the chest flash animation at load. SetUI later shows or hides it according to
        // IsShowChest.
        m_chestmovie.PlayAnimation("shanguang",null,false);
    }
    // 首冲活动界面
    void OnFristChongzhiClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Activity/FirstPayWin");
    }

    void OnchongzhiClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Store/MallBuyWin");
    }


    void onOptreasureClick(GameObject go)
    {
        // lvfunctionDic maps a feature id to its required level, and a missing id means the
        // feature is open. With a required level of 30, a level-25 player gets the tip and a
        // level-30 player gets the window.
        if (mStaticDataModel.lvfunctionDic.ContainsKey(45) && mStaticDataModel.lvfunctionDic[45] > playerModel.playerVO.level)
        {
            ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[45] + "级开放", false);
        }
        else {
            Common.ui.SwitchWin("UI/Treasure/TreasureWin");   
        }
    }

    void setExpBar()
    {
        int curExp = playerModel.playerVO.levelExp;
        HeroVO tmpheroVO=null;
        mStaticDataModel.heroDic.TryGetValue(playerModel.playerVO.level, out tmpheroVO);
        if (tmpheroVO == null || tmpheroVO.nextLevelExp != 0) { 

        }
    }

    /// <summary>
    /// These three handlers index ids 27, 23 and 25 directly and only display the unlock level;
    /// they never open a window. They use the same ids that setFunIsUnlock checks for casino,
    /// strengthen and corsair.
    /// </summary>
    void onXfClick(GameObject go)
    {
        ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[27] + "级开放", false);
    }
    void onQhClick(GameObject go)
    {
        ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[23] + "级开放", false);
    }
    void onBiwuTipClick(GameObject go)
    {
        ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[25] + "级开放", false);
    }
    void onVipClick(GameObject go)
    {
        Common.ui.OpenPopUpWin("UI/Store/VIPShowListPOP", null, false);
    }

    void callBackVip()
    {
        Common.ui.SwitchWin("UI/Store/MallBuyWin");
    }


    void onMenuClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Menu/MenusWin");
    }

    void onCardGroupClick(GameObject go)
    {
        // Records this window's name in the card model before switching, the same pattern
        // onMallClick uses with the store model.
        mCardModel.preWinName = winName;
        Common.ui.SwitchWin("UI/MyShip/MyShipWin");
    }

    void onCorsairClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Corsair/CorsairWin");
    }

    void onCasinoClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Casino/CasinoWin");
    }

    void onSocialClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Gay/GayMenuWin");
    }

    void onStrengthenClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Strengthen/StrengthenMenuWin");
    }

    void onActivityClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Activity/ActivityWin");
    }

    void onInfoClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Illustration/PerInfoWin");
    }

    void onChestClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Chest/EveryAwardWin");
    }

    void onChatClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Chat/chatWin");
    }

    void onHegemonyClick(GameObject go)
    {
        if (mStaticDataModel.lvfunctionDic.ContainsKey(28) && mStaticDataModel.lvfunctionDic[28] > playerModel.playerVO.level)
        {
            ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[28] + "级开放", false);
        }
        else
        {
            Common.ui.SwitchWin("UI/Hegemony/ScheduleWin");
        }
        
    }

    void onWantedClick(GameObject go)
    {
        Common.ui.SwitchWin("UI/Corsair/WantedWin");
    }

    void onShipClick(GameObject go)
    {
        if (mStaticDataModel.lvfunctionDic.ContainsKey(11) && mStaticDataModel.lvfunctionDic[11] > playerModel.playerVO.level)
        {
            ShowTip.CallShowTip(null, "该功能在" + mStaticDataModel.lvfunctionDic[11] + "级开放", false);
        }
        else
        {
            Common.ui.SwitchWin("UI/Ghostship/GhostShipWin");
        }
        
    }

    void onMallClick(GameObject go)
    {
        mStoreModel.preWinName = winName;
        Common.ui.SwitchWin("UI/Store/MallWin");
    }

    void onMapClick(GameObject go)
    {
        // Players at level 20 or higher outside the guide get the map choice popup. Everyone else,
        // and any player while the guide runs, goes straight to MapWin with mapMode and mCurMapId
        // reset to 1.
        if (!Common.guide.isInGuide && playerModel.playerVO.level >= 20)
            Common.ui.OpenPopUpWin("UI/Map/MapNightChoosePop", null, false);
        else
        {
            mMapModel.mapMode = 1;
            mMapModel.mCurMapId = 1;
            Common.ui.SwitchWin("UI/Map/MapWin");
        }
        
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(Game.FrameWork.Interfaces.INotification note)
    {
        // Several types share one refresh: both player-data events call updatePlayerInfo, and the
        // four chest, battle and hegemony pushes all call SetUI. Other types fall to default and
        // are ignored.
        switch (note.Type)
        {
            case "mv_enter_game_succ":
                updatePlayerInfo();
                break;
			case "mv_chest_push_succ":
                SetUI();
                break;
            case "mv_get_all_chest_succ":
                SetUI();
                break;
            case "mv_get_battle_push_succ":
                SetUI();
                break;
			case "mv_get_hegemony_icon_push_succ":
                SetUI();
                break;
			case "mv_get_award_push_succ":
				onAwardPush();
                break;
			case "mv_push_msg_succ":
                SetPrompt();
                break;
			case "mv_player_props_update_succ":
				updatePlayerInfo();
				break;
			case "mv_get_wanted_push_succ":
                onWantedPush();
                break;
			case "mv_chat_msg_push_succ":
                SetChatPrompt();
                break;
            case "mv_get_cur_time_reward_push_succ":
                onTimeRewardSucc();
                break;
            case "mv_op_open_close_push_succ":
                showOpTreasure();
                break;
            default:
                break;
        }
    }

    void onTimeRewardSucc()
    {
        // A CD of -1 marks all online rewards as claimed and stops the countdown. Otherwise the
        // remaining time is CD minus the real time elapsed since curtimeCd. For example, CD 300
        // recorded at 1000 s, with 1100 s now, gives 200.
        if (mTimeRewardModel.CD == -1)
        {
            m_txt_zxdb_time.text = "领取完毕";
            this.isUpdate = false;
        }
        else
        {
            this.cd = (int)(mTimeRewardModel.CD - (Time.realtimeSinceStartup - mTimeRewardModel.curtimeCd));

            // TimeSpan text is hh:mm:ss, and Substring(3) drops the hours, so 200 s shows as
            // 03:20.
            m_txt_zxdb_time.text = TimeSpan.FromSeconds(cd).ToString().Substring(3);
            this.isUpdate = true;
        }
    }

    /// <summary>
    /// cd is recomputed from the model each frame instead of being decremented. This keeps it tied
    /// to realtimeSinceStartup, which ignores timeScale. Once cd reaches zero the label switches to
    /// the claimable text and counting stops until onTimeRewardSucc runs again.
    /// </summary>
    void Update()
    {
        if (isUpdate)
        {
            if (cd > 0)
            {
                cd = (int)(mTimeRewardModel.CD - (Time.realtimeSinceStartup - mTimeRewardModel.curtimeCd));
                m_txt_zxdb_time.text = TimeSpan.FromSeconds(cd).ToString().Substring(3);
                this.isUpdate = true;
            }else{
                m_txt_zxdb_time.text = "可领取";
                this.isUpdate = false;
            }
        }
    }

    void onWantedPush()
    {
        // The nick is set at once, while the head texture is assigned only when the resource
        // callback fires.
        m_txt_wantednick.text=mMainUIModel.wantedVO.nick;
        Common.res.GetHead(mMainUIModel.wantedVO.avatar,(asset)=>{
            m_t_wantedhead.mainTexture = asset as Texture;
        });
    }

    void onAwardPush()
    {
		Common.ui.SwitchWin("UI/Activity/AttendanceAwardsWin");
    }

	private void SetUI()
	{
		// IsShowChest toggles the chest button and its flash animation together. The hegemony icon
		// stays visible and only swaps between its two sprites.
		if (mMainUIModel.IsShowChest)
		{
			m_chestmovie.ShowAndPlay();
			m_s_chest.SetActive(true);
		}
		else
		{
			m_chestmovie.Hide();
            m_s_chest.SetActive(false);
		}

		if (mMainUIModel.IsShowHegemony == true)
		{
            m_s_hegemony.spriteName = "qijiezhengba";
		}
		else
		{
			m_s_hegemony.spriteName = "qijiezhengba_1";
		}

	} 

    void SetChatPrompt()
    {
        // Hiding the badge first means a total of zero leaves it hidden. The guild, world and
        // system counts are summed, and a total of 150 displays as 99+.
        m_tip_chat.SetActive(false);
        int chatnum = mPushMsgModel.chatGuild+ mPushMsgModel.chatWorld + mPushMsgModel.chatSys;
        if(chatnum>0){
            m_tip_chat.SetActive(true);
            if (chatnum > 99)
            {
                m_txt_chatnum.text = "99+";
            }
            else {
                m_txt_chatnum.text = chatnum.ToString();    
            }
        }
    }
    void SetPrompt()
    {
        // All badges and the treasure icon are hidden first. Each is then re-enabled only if its
        // summed counters are positive. Social adds liberateSlave and bevolence, and activity adds
        // onLineReward and boring.
        m_tip_ship.SetActive(false);
        m_tip_social.SetActive(false);
        m_tip_menu.SetActive(false);
        m_tip_activity.SetActive(false);
		m_s_optreasure.SetActive(false);
        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgModel.gay) && mPushMsgModel.pushMsgDic[(int)PushMsgModel.gay] > 0)
        {
            m_tip_ship.SetActive(true);
        }

        int social = 0;
        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgModel.liberateSlave))
        {
            social = social + mPushMsgModel.pushMsgDic[(int)PushMsgModel.liberateSlave];
        }
        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgModel.bevolence))
        {
            social = social + mPushMsgModel.pushMsgDic[(int)PushMsgModel.bevolence];
        }
        
        if (social > 0)
        {
            m_tip_social.SetActive(true);
        }

        int menu = 0;
        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgModel.loginReward))
        {
            menu = menu + mPushMsgModel.pushMsgDic[(int)PushMsgModel.loginReward];
        }

        if (menu > 0)
        {
            m_tip_menu.SetActive(true);
        }

        int activity = 0;
        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgModel.onLineReward))
        {
            activity = activity + mPushMsgModel.pushMsgDic[(int)PushMsgModel.onLineReward];
        }
        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgModel.boring))
        {
            activity = activity + mPushMsgModel.pushMsgDic[(int)PushMsgModel.boring];
        }

        if (activity > 0)
        {
            m_tip_activity.SetActive(true);
        }
        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgModel.optreasure)&&!Common.guide.isInGuide)
        {
            
        }
        // The first-charge button is hidden when its key is absent and shown when the value is 1.
        // Any other value leaves it as it was.
        if (mPushMsgModel.pushMsgDic.ContainsKey((int)PushMsgModel.fristchongzhi))
        {
            print("mPushMsgModel.pushMsgDic[PushMsgModel.fristchongzhi] =" + mPushMsgModel.pushMsgDic[(int)PushMsgModel.fristchongzhi]);
            if (mPushMsgModel.pushMsgDic[(int)PushMsgModel.fristchongzhi] == 1)
            {
                m_btn_fristChongzhi.SetActive(true); 
            }
        }
        else
        {
            m_btn_fristChongzhi.SetActive(false);
        }
        // 是否显示藏宝图
        showOpTreasure();
    }
    
    /// <summary>
    /// 检测显示藏宝图
    /// </summary>
    void showOpTreasure()
    {
        // -2 hides the treasure icon and 1 or 2 shows it; other values leave it untouched. When
        // reached from SetPrompt, which hid the icon first, other values keep it hidden. From the
        // op push they keep the previous state.
        if (mPushMsgModel.mOpState == -2)
        {
            m_s_optreasure.SetActive(false);
        }
        else if (mPushMsgModel.mOpState == 1 || mPushMsgModel.mOpState == 2)
        {
            m_s_optreasure.SetActive(true);
        }
    }

    private void updatePlayerInfo(){
		// Text, head and unlock states update only when playerProps is set. The VIP sprites below
		// are refreshed in every case.
		if (playerModel.playerProps != null)
        {
            // Amounts above 10000 are divided by 10000 and given the ten-thousand unit suffix.
            // Amounts of 10000 or less show in full.
            txt_coins.text =playerModel.playerVO.coin>10000 ? playerModel.playerVO.coin / 10000 + "万" : playerModel.playerVO.coin.ToString();
            txt_rmb.text = playerModel.playerVO.rmb > 10000 ? playerModel.playerVO.rmb / 10000 + "万" : playerModel.playerVO.rmb.ToString();
            txt_lvl.text = playerModel.playerVO.level.ToString();
            txt_playerName.text = playerModel.baseProps.nick.ToString();
            Common.res.GetHead(playerModel.playerVO.headId, (asset) =>
            {
                m_t_head.mainTexture = asset as Texture;
            });
            setFunIsUnlock();
        }

        m_s_vip_1.spriteName = "vip_icon_1_"+playerModel.playerVO.vipExperienceCard;
        m_s_vip_3.spriteName = "vip_icon_3_" + playerModel.playerVO.vipMonthCard;
        // Both card values are combined with &, so for 0/1 flags the suffix is 1 only when the
        // player holds both cards.
        m_s_vip_4.spriteName = "vip_icon_4_" + (playerModel.playerVO.vipMonthCard & playerModel.playerVO.vipExperienceCard);
    }

    /// <summary>
    /// Compares features 23, 25 and 27 with the player level to enable or disable the strengthen,
    /// corsair and casino buttons. An id missing from lvfunctionDic leaves that button's state
    /// unchanged.
    /// </summary>
    void setFunIsUnlock()
    {
        if (mStaticDataModel.lvfunctionDic.ContainsKey(23))
        {
            if (mStaticDataModel.lvfunctionDic[23] > playerModel.playerVO.level)
            {
                m_btn_strengthen.GetComponent<UIImageButton>().isEnabled=false;
            }
            else
            {
                m_btn_strengthen.GetComponent<UIImageButton>().isEnabled = true;
            }
        }
        if (mStaticDataModel.lvfunctionDic.ContainsKey(25))
        {
            if (mStaticDataModel.lvfunctionDic[25] > playerModel.playerVO.level)
            {
                m_btn_corsair.GetComponent<UIImageButton>().isEnabled = false;
            }
            else
            {
                m_btn_corsair.GetComponent<UIImageButton>().isEnabled = true;
            }
        }
        if (mStaticDataModel.lvfunctionDic.ContainsKey(27))
        {
            if (mStaticDataModel.lvfunctionDic[27] > playerModel.playerVO.level)
            {
                m_btn_casino.GetComponent<UIImageButton>().isEnabled = false;
            }
            else
            {
                m_btn_casino.GetComponent<UIImageButton>().isEnabled = true;
            }
        }
    }

    /// <summary>
    /// Runs a receipts check and frees unused assets, then calls every refresh the notifications
    /// would trigger. The shown screen therefore does not depend on which notifications arrived
    /// before it.
    /// </summary>
    public override void OnShow(object data)
    {
        mPayMentModel.DoCheckReceiptsAsk();

        Resources.UnloadUnusedAssets();
        updatePlayerInfo();
        SetUI();
        SetPrompt();
        SetChatPrompt();
        onWantedPush();
        onTimeRewardSucc();
        //执行顶部滚动
        StartCoroutine("ShowTopTip");

        
    }

    IEnumerator ShowTopTip()
    {
        // Copies chat tips and then static tips into one list at start, so later additions appear
        // only after the next OnShow. The 8-second wait comes before each message, so the first
        // one shows 8 s after start, and the index wraps to 0 after the last entry.
        int i = 0;
        List<string> MessageList = new List<string>();

        foreach (string msg in mChatModel.mainUITipList){
            MessageList.Add(msg);
        }
        foreach (string msg in mStaticDataModel.tipDic.Values)
        {
            MessageList.Add(msg);
        }
        while (true)
        {
            yield return new WaitForSeconds(8f);
            m_txt_top_tips.text = MessageList[i];
            if (i < MessageList.Count-1)
            {
                i++;
            }
            else
            {
                i = 0;
            }
            
        }
    }

    public override void OnHide()
    {
        // Stopping by name works because ShowTopTip was started with its string name. A coroutine
        // started from an IEnumerator cannot be stopped this way.
        StopCoroutine("ShowTopTip");
    }
}
