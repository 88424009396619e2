/// <summary>
/// UIManager.cs
/// 管理ui系统(打开窗口，关闭窗口等操作)
/// </summary>

using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Board;
using static MyTools;
using LitJson;
using PokeLib;
using System;
using LogController;
using LotteryLoader;


/// <summary>
/// Drives the NGUI interface: one current full-screen window, stacked popups with modal
/// backgrounds, persistent system popups, a network-wait overlay, a shared background, a mobility
/// bar, a text warning and guide boxes, all created from resource paths through Common.res. A full
/// window is instantiated the first time it opens and cached in mWinDic. Switching closes the
/// current window, either running OnHide and unregistering it or parking it in mHiddingWinDic. It
/// then reuses or loads the target, records the previous window's name in preWin, and
/// WinBack/WinBackToPre follow that link back. Every open also refreshes the main background, shows
/// or hides the mobility bar and picks background music. Popups and system popups take ever lower
/// collider z values from running counters, so newer ones catch touches before older ones and their
/// modals; widget depths are set separately, and each counter resets once its dictionary is empty.
/// </summary>
public class UIManager : MonoBehaviour {
		/// <summary>
		/// Collider z bases. Lower z counts as deeper here, as the min-z searches below show.
		/// Normal popups start from deep_popup, top popups from deep_topalert and system popups
		/// from deep_sysalert.
		/// </summary>
		public const float deep_netmodal = -500f;
		public const float deep_guide = -400f;
		public const float deep_popup = -100f;
		public const float deep_sysalert = -550f;
		public const float deep_topalert = -450f;
		/// <summary>
		/// NGUI widget depths, not collider z values. The text warning is always set to 1000, and
		/// system popups are raised above 1600.
		/// </summary>
		public const int zdeep_txtWaring = 1000;
		public const int zdeep_sysPopup = 1600;
		/// <summary>
		/// Prefab resource paths. Each one doubles as the window's name and as its key in the
		/// dictionaries below. SEA_MONTHCARD_REWARD_WIN and VIP_MONTHCARD_REWARD_WIN share a path,
		/// so they resolve to the same cached instance.
		/// </summary>
		public const string ALERT = "UI/Common/Alert";
		public const string VERTICAL_POP = "UI/Common/VerticalPop";
		public const string NOTICE_POP = "UI/Common/NoticePop";
		public const string COMFIRM = "UI/Common/Comfirm";
		public const string SHOW_TIP = "UI/Common/ShowTip";
		public const string COMMON_SELECT_CARD_WIN = "UI/Common/CommonSelectCardWin";
		public const string COMMON_SELECT_RUNE_WIN = "UI/Common/CommonSelectRuneWin";
		public const string TITLE_MOVIE = "UI/TitleMovie/TitleMovie";
		public const string MAIN_UI = "UI/MainUI/MainUI";
		public const string TITLE_WIN = "UI/Login/TitleWin";
		public const string LOGIN_WIN = "UI/Login/LoginWin";
		public const string MY_SHIP_WIN = "UI/MyShip/MyShipWin";
		public const string MENUS_WIN = "UI/Menu/MenusWin";
		public const string STRENGTHEN_MENU_WIN = "UI/Strengthen/StrengthenMenuWin";
		public const string CREW_CONFIG_WIN = "UI/Card/CrewConfigWin";
		public const string BIG_CARD_WIN = "UI/Card/BigCardWin";
		public const string CARD_SELECT_WIN = "UI/Strengthen/CardSelectWin";
		public const string BUY_COST_POP = "UI/Card/BuyCostPop";
		public const string CARD_STRANTH_WIN = "UI/Strengthen/CardStrenthWin";
		public const string RUNE_STRANTH_WIN = "UI/Strengthen/RuneStrenthWin";
		public const string CARD_STRENGTHEN_SUCC_WIN = "UI/Strengthen/CardStrengthenSuccWin";
		public const string RUNE_STRENGTHEN_SUCC_WIN = "UI/Strengthen/RuneStrengthenSuccWin";
		public const string REPLACE_WIN = "UI/Replace/ReplaceWin";
		public const string REPLACE_CARDLIAST_WIN = "UI/Replace/ReplaceCardListWin";
		public const string OPT_SELECT_WIN = "UI/OptSelect/OptSelectWin";
		public const string GAY_CONFIG_WIN = "UI/Gay/GayConfigWin";
		public const string GAY_MENU_WIN = "UI/Gay/GayMenuWin";
		public const string GAY_LIST_WIN = "UI/Gay/GayListWin";
		public const string GAY_APPLY_INFO_WIN = "UI/Gay/GayApplyInfoWin";
		public const string GAY_INFO_WIN = "UI/Gay/GayInfoWin";
		public const string GAY_ADD_LIST_WIN = "UI/Gay/GayAddListWin";
		public const string RUNE_CONFIG_WIN = "UI/Rune/RuneConfigWin";
		public const string CASINO_WIN = "UI/Casino/CasinoWin";
		public const string CASINO_MENU_WIN = "UI/Casino/CasinoMenuWin";
		public const string TREASURE_WIN = "UI/Casino/TreasrueWin";
		public const string SELLPOP_WIN = "UI/Casino/SellPop";
		public const string MAIL_WIN = "UI/Mail/MailWin";
		public const string MAIL_OPEN_WIN = "UI/Mail/MailOpenWin";
		public const string MAIL_EDIT_WIN = "UI/Mail/MailEditWin";
		public const string FAN_WIN = "UI/Menu/FanWin";
		public const string SYSTEM_SETTING_WIN = "UI/Menu/SystemSettingsWin";
		public const string ACTIVITY_WIN = "UI/Activity/ActivityWin";
		public const string ATTENDANCE_AWARDS_WIN = "UI/Activity/AttendanceAwardsWin";
		public const string VIPWAGE_WIN = "UI/Activity/VIPWageWin";
		public const string FIRSTPAY_WIN = "UI/Activity/FirstPayWin";
		public const string PICKCARDASL_WIN = "UI/Activity/PickCardASLWin";
		public const string PAYMENTACTIVITY_WIN = "UI/Activity/PaymentActivityWin";
		public const string ILLUSTRATION_MENUS_WIN = "UI/Illustration/IllustrationsMenusWin";
		public const string GAY_ILLUSTRATION_WIN = "UI/Illustration/GayIllustrationsWin";
		public const string SOUL_ILLUSTRATION_WIN = "UI/Illustration/SoulIllustrationsWin";
		public const string PER_INFO_WIN = "UI/Illustration/PerInfoWin";
		public const string INVITATION_CODE_WIN = "UI/Share/InvitationCodeWin";
		public const string SCROLL_SHARE_WIN = "UI/Share/ScrollShareWin";
		public const string MALL_WIN = "UI/Store/MallWin";
		public const string HONOR_STORE_WIN = "UI/Store/HonorStoreWin";
		public const string MALL_CARD_INFO_WIN = "UI/Store/MallCardInfoWin";
		public const string MALL_SCROLL_WIN = "UI/Store/MallScrollWin";
		public const string STORE_INFO_WIN = "UI/Store/StoreItemInfoWin";
		public const string STORE_DAYONE_INFO_WIN = "UI/Store/StoreDayOneInfoWin";
		public const string STORE_ITEM_BYBEILI_INFO_WIN = "UI/Store/StoreItemByBeiliInfoWin";
		public const string COIN_EXCHANGE_WIN = "UI/Store/CoinExchangeWin";
		public const string BUY_POP_WIN = "UI/Store/BuyPopWin";
		public const string MALL_BUY_WIN = "UI/Store/MallBuyWin";
		public const string VIP_SHOWLIST_POP = "UI/Store/VIPShowListPOP";
		public const string BUY_COST_CARD_WIN = "UI/Store/BuyCostCardWin";
		public const string FIGHTING_WIN = "UI/BattleRecord/FightingWin";
		public const string CORSAIR_WIN = "UI/Corsair/CorsairWin";
		public const string RANK_WIN = "UI/Corsair/RankWin";
		public const string RANK_TOP_TEN_WIN = "UI/Corsair/RankTopTenWin";
		public const string NEW_RECORD_WIN = "UI/Corsair/NewRecordWin";
		public const string TANGLED_FRIGHT_WIN = "UI/Corsair/TangledFightWin";
		public const string MEETING_FRIGHT_WIN = "UI/Corsair/MeetingFightWin";
		public const string WANTED_WIN = "UI/Corsair/WantedWin";
		public const string RANK_AWARDS_OTHER_WIN = "UI/Corsair/RankAwardsotherWin";
		public const string BIG_RUNE_WIN = "UI/Rune/BigRuneWin";
		public const string RUNE_SELECT_WIN = "UI/Rune/RuneSelectWin";
		public const string BATTLE_GROUND = "UI/Battle/BattleGround";
		public const string GUILD_LIST_MY_WIN = "UI/Guild/Guildlistmywin";
		public const string GUILD_LIST_MY_ITEM = "UI/Guild/Guildlistmyitem";
		public const string GUILD_WIN = "UI/Guild/GuildWin";
		public const string MANAGE_GUILD_WIN = "UI/Guild/ManageGuildWin";
		public const string MARTS_WIN = "UI/Guild/MartsWin";
		public const string MAP_WIN = "UI/Map/MapWin";
		public const string MAP_FIGHT_MENUS_WIN = "UI/Map/MapFightMenus";
		public const string MAP_GHOSTSHIP_WIN = "UI/Map/MobilityWin";
		public const string MAP_NIGHT_CHOOSE_POP = "UI/Map/MapNightChoosePop";
		public const string MAP_ADVENTUER_WIN = "UI/Map/AdventureWin";
		public const string GHOST_SHIP_WIN = "UI/Ghostship/GhostShipWin";
		public const string MAZE_WIN = "UI/Maze/MazeWin";
		public const string LOTTERY_CARD_WIN = "UI/Map/LotteryCardWin";
		public const string CREATE_GUILD_POP = "UI/Guild/CreatGuildPop";
		public const string GUILD_DONATE_POP = "UI/Guild/G_DonatePop";
		public const string GUILD_UP_LV_POP = "UI/Guild/G_UpLvPop";
		public const string GUILD_NUM_POP = "UI/Guild/G_NumPop";
		public const string CREATE_BRIBE_POP = "UI/Guild/G_BribePop";
		public const string NIGHT_WIN = "UI/Guild/NightWin";
		public const string GUILD_NOTICE_POP = "UI/Guild/G_NoticePop";
		public const string GUILD_OPERATE_WIN = "UI/Guild/GuildOperateWin";
		public const string GUILD_INFO_WIN = "UI/Guild/GuildInfoWin";
		public const string GUILD_NEWS_POP = "UI/Guild/G_NewsPop";
		public const string HEGEMONY_WIN = "UI/Hegemony/StarCraftWin";
		public const string RANK_AWARDS_WIN = "UI/Hegemony/RankAwardsWin";
		public const string STONE_EXCHANGE_WIN = "UI/Hegemony/StoneExchangeWin";
		public const string SCHEDULE_WIN = "UI/Hegemony/ScheduleWin";
		public const string HEGEMONY_RULE_WIN = "UI/Hegemony/HegemonyRuleWin";
		public const string HONOR_EXCHANGE_WIN = "UI/Hegemony/HonorExchangeWin";
		public const string HONOR_LEVEL_EXCHANGE_WIN = "UI/Hegemony/HonorLevelExchangeWin";
		public const string COIN_REF_POP = "UI/Hegemony/CoinRefPOP";
		public const string MERIT_REWARD_LIST_WIN = "UI/Hegemony/MeritRewardListWin";
		public const string MERIT_FINAL_REWARD_LIST_WIN = "UI/Hegemony/MeritFinalRewardListWin";
		public const string MERIT_LOTTLY_WIN = "UI/Hegemony/MeritLottlyWin";
		public const string CHAT_GAY_EDIT_WIN = "UI/Chat/ChatEditWin";
		public const string CHAT_GAY_LIST_WIN = "UI/Chat/ChatGayListWin";
		public const string CHAT_WIN = "UI/Chat/chatWin";
		public const string LOOKPOP = "UI/Chat/LookPop";
		public const string HELP_WIN = "UI/Help/HelpWin";
		public const string HELP_INFO_WIN = "UI/Help/HelpInfoWin";
		public const string EVERY_AWARD_WIN = "UI/Chest/EveryAwardWin";
		public const string SHOW_ALERT_WIN = "UI/ShowAlertWin/ShowAlertWin";
		public const string GAY_CARD_SHOW_WIN = "UI/Battle/GayCardShowWin";
		public const string BATTLE_RESULT_WIN = "UI/Battle/BattleResultWin";
		public const string CHIP_WIN = "UI/Chip/ChipWin";
		public const string MY_CHIP_WIN = "UI/Chip/MyChipWin";
		public const string CHIP_EXCHANGE_POP = "UI/Chip/ChipExchangePop";
		public const string CHIP_EXCHANGE_SPECIAL_POP = "UI/Chip/ChipExchangeSpecialPop";
		public const string PRESTIGE_WIN = "UI/Store/PrestigeWin";
		public const string PRESTIGE_BUY_WIN = "UI/Store/PrestigePopWin";
		public const string WELFARE_WIN = "UI/Welfare/WelfareWin";
		public const string TIME_REWARD_WIN = "UI/TimeReward/TimeRewardWin";
		public const string WELFARE_REWARD_WIN = "UI/Welfare/WelfareRewardWin";
		public const string REGISTER_WIN = "UI/LoginRegister/RegisterWin";
		public const string ENTER_GAME_WIN = "UI/Login/EnterGameWin";
		public const string SERVER_LIST_POP = "UI/Login/ServerListPop";
		public const string CHOOSE_FORCE_WIN = "UI/Login/ChooseForceWin";
		public const string CHOOSE_CARD_WIN = "UI/Login/ChooseCardWin";
		public const string BIGCARD_ALERT = "UI/Login/BigCardAlert";
		public const string MODIFY_NICK_WIN = "UI/Login/ModifyNickWin";
		public const string MODIFY_FORCE_WIN = "UI/Login/ModifyForceWin";
		public const string BIND_STATUS_WIN = "UI/LoginRegister/BindStatusWin";
		public const string REGISTER_BING_WIN = "UI/LoginRegister/RegisterBindWin";
		public const string SHARE_CARD_WIN = "UI/Share/ShareCardWin";
		public const string NETWARNING = "UI/Common/NetWarning";
		public const string WALLETWARNING = "UI/Common/WalletWarning";
		public const string SEVEN_DAY_WIN = "UI/Activity/SevenDayWin";
		public const string ACTIVITY_GHOSTSHIP_WIN = "UI/Activity/GhostShipActivityWin";
		public const string ACTIVITY_CODE_WIN = "UI/Activity/ActivityCodeExchangeWin";
		public const string ACTIVITY_OFFICIAL_WIN = "UI/Activity/ActivityOfficialWin";
		public const string ACTIVITY_OFFICIAL_SHOW_WIN = "UI/Activity/OfficialShowWin";
		public const string VIP_WEEKCARD_WIN = "UI/Activity/VIPWeekCardWin";
		public const string VIP_WEEKCARD_REWARD_WIN = "UI/Activity/VIPWeekCardRewardWin";
		public const string VIP_TEN_WIN = "UI/Activity/VIPTenWin";
		public const string JUMP_BATTLE_ACTIVITY_WIN = "UI/Activity/JumpBattleActivityWin";
		public const string VIP_MONTHCARD_WIN = "UI/Activity/VIPMonthCardWin";
		public const string VIP_MONTHCARD_REWARD_WIN = "UI/Activity/VIPMonthCardRewardWin";
		public const string ACTIVITY_FIVESTARWAR_WIN = "UI/Activity/FiveStarsWarWin";
		public const string SEA_REWARD_WIN = "UI/Activity/SeaRewardWin";
		public const string SEA_MONTHCARD_REWARD_WIN = "UI/Activity/VIPMonthCardRewardWin";
		public const string SEA_COMMON_REWARD_WIN = "UI/Activity/CommonRewardWin";
		public const string ACTIVITY_REBATES_WIN = "UI/Activity/ActivityRebatesWin";
		public const string SEA_TREASURE_WIN = "UI/Activity/SeaTreasureWin";
		public const string GOD_SEND_CARD_WIN = "UI/Activity/GodsendCardWin";
		public const string VIP_REVEL_ISLAND_WIN = "UI/Activity/VIPRevelIslandWin";
		public const string VIP_REVEL_ISLAND_REWARDS_LIST_WIN = "UI/Activity/VIPRevelIslandRewardWin";
		public const string RANK_LIST_WIN = "UI/Arena/RankListWin";
		public const string PRE_RANK_WIN = "UI/Arena/PreRankWin";
		public const string RANK_RULE_WIN = "UI/Arena/RankRuleWin";
		public const string RANK_REWARD_WIN = "UI/Arena/RankRewardListWin";
		public const string RANK_EXCHANGE_WIN = "UI/Arena/RankExchangeWin";
		public const string RANK_EXCHANGE_POP_WIN = "UI/Arena/RankPopWin";
		public const string CARD_EXCHANGE_WIN = "UI/Arena/RankCardExchangeWin";
		public const string RANK_TOP10_WIN = "UI/Arena/PreGroupList";
		public const string RANK_APPLY_WIN = "UI/Arena/RankApplyWin";
		public const string RANK_APPLY_1V1_WIN = "UI/Arena/RankApply1v1Win";
		public const string RANK_APPLY_2V2_WIN = "UI/Arena/RankGroupList";
		public const string RANK_CREATE_TEAM_POP_WIN = "UI/Arena/CreateTeamPopWin";
		public const string RANK_TEAM_WIN = "UI/Arena/RankTeamWin";
		public const string RANK_CONFIG_PVPCARD_WIN = "UI/Arena/ConfigCardWin";
		public const string RANK_CONFIG_PVPRUNE_WIN = "UI/Arena/ConfigRuneWin";
		public const string RANK_HIRE_CARD_WIN = "UI/Arena/HireCardWin";
		public const string RANK_HIRE_REWARD_WIN = "UI/Arena/HireRewardWin";
		public const string RANK_VIEW_PLAYER_CARDS_WIN = "UI/Arena/ViewPlayerCardsWin";
		public const string RANK_BATTLE_REPORT_WIN = "UI/Arena/BattleReportWin";
		public const string RANK_POP_GIVEUP_PVP_WIN = "UI/Arena/PopGiveUpPvpWin";
		public const string EVO_CARD_WIN = "UI/Evolution/EvoCardWin";
		public const string EVO_COMPLETE_WIN = "UI/Evolution/EvoCompleteWin";
		public const string EVO_LIST_WIN = "UI/Evolution/EvoListWin";
		public const string EVO_RULE_WIN = "UI/Evolution/EvoRuleWin";
		public const string EVO_SELECTCARD_WIN = "UI/Evolution/EvoSelectCardWin";
		public const string EVO_SKILLS_WIN = "UI/Evolution/EvoSkillsWin";
		public const string EVO_BREAK_WIN = "UI/Evolution/MatBreakWin";
		public const string EVO_EXCHANGE_WIN = "UI/Evolution/MatExchangeWin";
		public const string ACTICITY_WUDAOHUI_WIN = "UI/wudaohui/WudaohuiWin";
		public const string ACTICITY_WUDAOHUI_CONFIG_CARD_WIN = "UI/wudaohui/ConfigCardWin";
		public const string ACTICITY_WUDAOHUI_CONFIG_RUNE_WIN = "UI/wudaohui/ConfigRuneWin";
		public const string ACTICITY_OP_TREASURE_WIN = "UI/Treasure/TreasureWin";
		public const string ACTICITY_OP_RANK_LIST_WIN = "UI/Treasure/OpRankListWin";
		public const string ACTICITY_OP_FRIEND_WIN = "UI/Treasure/OpFriendsWin";
		public const string ACTICITY_OP_BOSS_INFO_WIN = "UI/Treasure/OpBossInfoWin";
		public const string ACTICITY_OP_BATTLE_RESULT_WIN = "UI/Treasure/OpBattleResultWin";
		public const string ACTICITY_OP_RANK_REWARDS_WIN = "UI/Treasure/OpRankRewardsWin";
		public const string ACTICITY_OP_POINTS_REWARDS_WIN = "UI/Treasure/OpPointsRewardsWin";

		/// <summary>
		/// Every full window that OpenWin has instantiated, keyed by path. Nothing here removes
		/// entries, so a window is loaded once and reused afterwards.
		/// </summary>
		private Dictionary<string, GameObject> mWinDic = new Dictionary<string, GameObject>();
		/// <summary>
		/// Windows closed with CloseCurrentWin(false): inactive, but still registered with the
		/// facade. Callers remove a name before reopening it, because CloseCurrentWin uses Add,
		/// which throws on a duplicate key.
		/// </summary>
		private Dictionary<string, GameObject> mHiddingWinDic = new Dictionary<string, GameObject>();
		/// <summary>
		/// Popups opened by OpenPopUpWin and not yet closed. A name that is present blocks
		/// reopening that popup.
		/// </summary>
		private Dictionary<string, GWindow> mPopUpWinDic = new Dictionary<string, GWindow>();
		/// <summary>
		/// System popups under sysTopLayer. A name that is present blocks reopening, and the z
		/// counter resets once this dictionary is empty.
		/// </summary>
		private Dictionary<string, GWindow> mSysPopupWinDic = new Dictionary<string, GWindow>();
		/// <summary>
		/// Stack of modal backgrounds for normal and top popups. removeModal always pops the newest
		/// one.
		/// </summary>
		List<GameObject> mModalList = new List<GameObject>();
		public GameObject uiLayer;
		public GameObject topLayer;
		public GameObject PreLoadWin;
		public GameObject sysTopLayer;

		// 游戏的触屏屏蔽的深度
		float mColliderDepth = -100f;
		// 顶层 屏蔽的深度
		float mCTopAlertDepth = deep_topalert;
		/// <summary>
		/// Running collider z for system popups, kept separate from the popup counters.
		/// </summary>
		float mCSysAlertDepth = deep_sysalert;
		public UIRoot uiRoot;
		public Camera mCamera;
		GameObject mCurrentWin;
		GameObject mMainUI;
		GameObject mMainBg;
		/// <summary>
		/// Reference count of AddNetWorkModal calls not yet matched by RemoveNetWorkModal. The
		/// overlay exists only while this count is above zero.
		/// </summary>
		int mNetModalNum = 0;
		GameObject mNetModal;
		GameObject mMobility;
		bool isMoblityShow = false;
		GuideBox mCurrentGuideBox;
		public GameObject guideLayer;

		/// <summary>
		/// Windows that keep the mobility bar visible. Opening any other window hides it.
		/// </summary>
		IList<string> mShowMobilityWins = new string[] { MAP_WIN, MAIN_UI, MAZE_WIN, MAP_FIGHT_MENUS_WIN };
		void Awake()
		{
				// Uses the camera that renders uiLayer's layer, so uiLayer must be assigned before
				// Awake runs.
				mCamera = NGUITools.FindCameraForLayer(uiLayer.layer);
		}





		/// <summary>
		/// 改变窗口，将之前窗口隐藏，或者彻底清除
		/// </summary>
		/// <param name="winName"></param>
		/// <param name="isHide"></param>
		void switchWin(string winName, bool isHide, object showData)
		{

				// Drop the target from the hidden cache first. If it were later hidden again,
				// CloseCurrentWin's Add would throw on the duplicate name.
				if (mHiddingWinDic.ContainsKey(winName)) {
						mHiddingWinDic.Remove(winName);
				}

				// Read the name before CloseCurrentWin, which sets mCurrentWin to null.
				string preWinName = string.Empty;
				if (mCurrentWin != null) {
						preWinName = mCurrentWin.GetComponent<GWindow>().winName;
				}
				// isHide is passed on as CloseCurrentWin's isClear. With true, the old window gets
				// OnHide and loses its facade registration; with false, it is parked in
				// mHiddingWinDic.
				CloseCurrentWin(isHide);
				// The callback may run later, after the prefab finishes loading. OpenWin has
				// already set mCurrentWin to the target by the time it runs.
				OpenWin(winName, true, delegate() {
						mCurrentWin.SetActive(true);
						if (showData != null) {
								mCurrentWin.GetComponent<GWindow>().OnShow(showData);
						} else {
								mCurrentWin.GetComponent<GWindow>().OnShow(null);
						}
						// preWin is set after OnShow, so OnShow still sees the window's previous
						// back link.
						mCurrentWin.GetComponent<GWindow>().preWin = preWinName;
				});

		}

		/// <summary>
		/// 改变窗口，原窗口隐藏
		/// </summary>
		/// <param name="winName">Win name.</param>
		public void SwitchWin(string winName)
		{
				// If the target is already the current window, nothing happens: no reload, no
				// OnShow, and preWin stays as it is.
				if (mWinDic.ContainsKey(winName) && mWinDic[winName] == mCurrentWin) {
						return;
				}
				// Passes true, which CloseCurrentWin treats as isClear. The previous window is
				// therefore hidden with OnHide and unregistered rather than cached in
				// mHiddingWinDic.
				switchWin(winName, true, null);
		}

		/// <summary>
		/// 改变窗口
		/// </summary>
		/// <param name="winName">Win name.</param>
		/// <param name="isClear">If set to <c>true</c> is hide.</param>
		public void SwitchWin(string winName, bool isClear)
		{
				if (mWinDic.ContainsKey(winName) && mWinDic[winName] == mCurrentWin) {
						return;
				}
				// With isClear false, the previous window stays registered with the facade and
				// goes into mHiddingWinDic.
				switchWin(winName, isClear, null);
		}

		/// <summary>
		/// 改变窗口，之前窗口隐藏，将传入的数据传给对应窗口的OnShow方法
		/// </summary>
		/// <param name="winName">Win name.</param>
		/// <param name="showData">Show data.</param>
		public void SwitchWin(string winName, object showData)
		{
				if (mWinDic.ContainsKey(winName) && mWinDic[winName] == mCurrentWin) {
						return;
				}
				// Like SwitchWin(winName), the previous window is cleared; the only difference is
				// that showData reaches the target's OnShow.
				switchWin(winName, true, showData);
		}

		/// <summary>
		/// 改变窗口，将之前窗口隐藏或者彻底清除，将传入的数据传给对应窗口的OnShow方法
		/// </summary>
		/// <param name="winName">Win name.</param>
		/// <param name="showData">Show data.</param>
		/// <param name="isClear">If set to <c>true</c> is hide.</param>
		public void SwitchWin(string winName, object showData, bool isClear)
		{
				if (mWinDic.ContainsKey(winName) && mWinDic[winName] == mCurrentWin) {
						return;
				}
				switchWin(winName, isClear, showData);
		}

		/// <summary>
		/// 返回到win的前置窗口
		/// 只适用于当前窗口
		/// </summary>
		/// <param name="win">Window.</param>
		public void WinBack(GameObject win)
		{
				// Closes mCurrentWin, whichever window that is, so win is expected to be the
				// current window. A missing GWindow throws before any state changes.
				GWindow wingw = win.GetComponent<GWindow>();
				if (wingw == null) {
						throw new Exception("当前窗口不是Gwindow");
				}

				string preWinName = wingw.preWin;
				// An empty preWin only logs an error; execution carries on and tries to open that
				// name.
				if (wingw.preWin == string.Empty) {
						Debug.LogError("无法找到前置窗口");
				}
				if (mHiddingWinDic.ContainsKey(preWinName)) {
						mHiddingWinDic.Remove(preWinName);
				}

				CloseCurrentWin(true);
				// isRegistFacade is false, so a previous window that was cleared (unregistered)
				// comes back without facade registration. No OnShow is called, and its own preWin
				// is left unchanged.
				OpenWin(preWinName, false, delegate() {

						mCurrentWin.SetActive(true);
				});
		}

		/**
		 * 返回到win的上一个窗口
		 * */
		void winBackToPre(GameObject win, object showData)
		{
				// Same flow as WinBack, except that the previous window is re-registered with the
				// facade and receives OnShow(showData).
				GWindow wingw = win.GetComponent<GWindow>();
				if (wingw == null) {
						throw new Exception("当前窗口不是Gwindow");
				}

				string preWinName = wingw.preWin;
				if (wingw.preWin == string.Empty) {
						Debug.LogError("无法找到前置窗口");
				}
				if (mHiddingWinDic.ContainsKey(preWinName)) {
						mHiddingWinDic.Remove(preWinName);
				}

				CloseCurrentWin(true);
				OpenWin(preWinName, true, delegate() {

						mCurrentWin.SetActive(true);
						mCurrentWin.GetComponent<GWindow>().OnShow(showData);
				});
		}

		/// <summary>
		/// Wins the back from pre.
		/// </summary>
		/// <param name="win">Window.</param>
		/// <param name="showData">Show data.</param>
		public void WinBackToPre(GameObject win, object showData)
		{
				winBackToPre(win, showData);
		}

		/// <summary>
		/// Wins the back -> pre 
		/// </summary>
		/// <param name="win">Window.</param>
		public void WinBackToPre(GameObject win)
		{
				winBackToPre(win, null);
		}

		/// <summary>
		/// Opens the pop up win.
		/// </summary>
		/// <param name="winName">Win name.</param>
		/// <param name="data">Data.</param>
		/// <param name="isTop">If notice popup on top</param>
		public void OpenPopUpWin(string winName, object data, bool isTop = false)
		{
				// An already-open popup is ignored. The entry is added only inside the load
				// callback below.
				if (mPopUpWinDic.ContainsKey(winName)) {
						return;
				}
				
				Common.res.AddChild(this.uiLayer, winName, delegate(GameObject go) {
						GWindow gwin = go.GetComponent<GWindow>();
						gwin.winName = winName;
						//注册通知
						if (gwin is INoticeResponder) {
								Common.facade.RegisterResponder(gwin as INoticeResponder);
						}
						
						// 调整碰撞器的深度
						float adjustDepth = CalculateNextColliderDepth(this.uiLayer);
						if (adjustDepth > deep_popup) {
								adjustDepth = deep_popup;
						}
						// Top popups also re-seed mColliderDepth here, but they then draw from
						// their own counter.
						mColliderDepth = adjustDepth;
						
						// Worked normal case with popup colliders at local z 0: mColliderDepth
						// goes -100 to -101, the modal is placed at -101 and the counter drops to
						// -102, and the popup's colliders shift to -102. Because the popup sits
						// deeper than its modal, its own buttons win the touch.
						if(isTop){
								mCTopAlertDepth--;
						}else{
								mColliderDepth--;
						}
						
						//创建背景
						createModal(isTop);
						//弹窗depth
						//重置图片深度
						float adj = 0;
						if(isTop){
								adj = mCTopAlertDepth ;
						}else{
								adj = mColliderDepth;
						}
						// The returned value is the popup's lowest collider z, so the next popup
						// starts below it. This also overwrites mColliderDepth for top popups.
						mColliderDepth = AdjustColliderDepth(gwin.gameObject, adj);
						// Normal popups draw above everything already under uiLayer. Top popups
						// are fixed at 320, one above their modal's 319.
						int dewin = NGUITools.CalculateNextDepth(this.uiLayer);
						if (isTop) {
								dewin = (int)320;
						}
						NGUITools.AdjustDepth(gwin.gameObject, dewin);
						mPopUpWinDic.Add(winName, gwin);
						
						Debug.Log(mCTopAlertDepth);
						//显示
						gwin.OnShow(data);
				});
		}

		/// <summary>
		/// Closes the pop up win.
		/// </summary>
		/// <param name="winName">Win name.</param>
		public void ClosePopUpWin(string winName)
		{

				// Unknown names are ignored.
				if (this.mPopUpWinDic.ContainsKey(winName)) {
						GWindow win = this.mPopUpWinDic[winName];
						if (win is INoticeResponder) {
								Common.facade.RemoveResponder(win as INoticeResponder);
						}
						win.OnHide();
						mPopUpWinDic.Remove(winName);
						UnityEngine.Object.Destroy(win.gameObject);
						//去掉Modal
						removeModal();
						// While any popup remains open, the counters keep descending. The resets
						// happen only when the last one closes.
						if (this.mPopUpWinDic.Count == 0) {
								mColliderDepth = deep_popup;
								mCTopAlertDepth = deep_topalert;

						}
						Debug.Log(mCTopAlertDepth);
				}

		}

		/// <summary>
		/// 打开系统常驻的弹出窗口
		/// </summary>
		/// <param name="winName">Win name.</param>
		/// <param name="data">Data.</param>
		public void OpenSysPopupWin(string winName, object data, int zdeep = 0)
		{
				if (this.mSysPopupWinDic.ContainsKey(winName)) {
						return;
				}
				// Loaded through AddChildLocal, which returns the object directly, so everything
				// below runs in this call.
				GWindow gwin = Common.res.AddChildLocal(sysTopLayer, winName).GetComponent<GWindow>();
				gwin.winName = winName;
				//注册通知
				if (gwin is INoticeResponder) {
						Common.facade.RegisterResponder(gwin as INoticeResponder);
				}
				// Starting at -550, the modal collider gets -551 and the popup's colliders are
				// shifted by -552. That keeps the popup just in front of its own modal.
				mCSysAlertDepth--;
				float adjustDepth = mCSysAlertDepth;
				mCSysAlertDepth--;
				//重置图片深度
				float adj = 0;
				adj = mCSysAlertDepth;
				// The counter becomes the popup's lowest collider z, so the next system popup goes
				// deeper still.
				mCSysAlertDepth = AdjustColliderDepth(gwin.gameObject, adj);
				//	创建背景
				GameObject g = Common.res.AddChildLocal(gwin.gameObject, "UI/Common/Modal");
				UITexture tex = g.GetComponent<UITexture>();
				tex.GetComponent<BoxCollider>().center = new Vector3(0, 0, adjustDepth);
				// Almost invisible, but its collider still catches touches behind the popup.
				tex.alpha = 0.02f;
				int dewin = NGUITools.CalculateNextDepth(this.sysTopLayer);
				// Keeps system popups above the 1600 threshold: a next depth of 40 becomes 1601,
				// and 1700 stays 1700.
				if (dewin <= zdeep_sysPopup) {
						dewin = 1601;
				}
				NGUITools.AdjustDepth(gwin.gameObject, dewin);
				mSysPopupWinDic.Add(winName, gwin);
				//显示
				gwin.OnShow(data);

				return;
				
		}

		/// <summary>
		/// 关闭系统常驻的弹出窗口
		/// </summary>
		/// <param name="winName">Win name.</param>
		public void CloseSysPopupWin(string winName)
		{

				if (this.mSysPopupWinDic.ContainsKey(winName)) {
						GWindow win = this.mSysPopupWinDic[winName];
						if (win is INoticeResponder) {
								Common.facade.RemoveResponder(win as INoticeResponder);
						}
						win.OnHide();
						mSysPopupWinDic.Remove(winName);
						UnityEngine.Object.Destroy(win.gameObject);
						// The z counter returns to deep_sysalert only once no system popup is
						// open.
						if (this.mSysPopupWinDic.Count == 0) {
								mCSysAlertDepth = deep_sysalert;
						}

				}

		}

		/// <summary>
		/// Determines whether is sys popup win open the specified winName.
		/// </summary>
		/// <param name="winName">Win name.</param>
		public bool IsSysPopupWinOpen(string winName)
		{
				return this.mSysPopupWinDic.ContainsKey(winName);
		}

		/// <summary>
		/// 调整给定gameObject所有子节点碰撞器z轴高度
		/// </summary>
		/// <returns>The collider depth.</returns>
		/// <param name="go">Go.</param>
		/// <param name="adjustment">Adjustment.</param>
		public static float AdjustColliderDepth(GameObject go, float adjustment)
		{
				// Shifts every BoxCollider under go (active ones only, per Unity's default) by
				// adjustment and returns the lowest resulting z. For example, centers at 0 and -2
				// with adjustment -102 become -102 and -104, and the method returns -104.
				BoxCollider[] bcs = go.GetComponentsInChildren<BoxCollider>();
				float adjustedDepth = 0;
				//找出最小的Z轴高度（深度越大，Z轴高度越小）
				float minDepth = float.MaxValue;
				for (int i = 0; i < bcs.Length; i++) {
						Vector3 center = bcs[i].center;
						adjustedDepth = center.z + adjustment;
						bcs[i].center = new Vector3(center.x, center.y, adjustedDepth);
						if (minDepth >= adjustedDepth) {
								minDepth = adjustedDepth;
						}
				}
				// With no colliders, the adjustment itself is returned, so callers' counters still
				// move.
				return bcs.Length > 0 ? minDepth : adjustment;
		}

		/// <summary>
		/// 计算调整碰撞器的深度
		/// </summary>
		/// <returns>The colldier depth.</returns>
		/// <param name="go">Go.</param>
		public static float CalculateNextColliderDepth(GameObject go)
		{
				BoxCollider[] bcs = go.GetComponentsInChildren<BoxCollider>();
				float adjustedDepth = 0;
				//找出最小的Z轴高度（深度越大，Z轴高度越小）
				float minDepth = float.MaxValue;
				for (int i = 0; i < bcs.Length; i++) {
						adjustedDepth = bcs[i].center.z;
						if (minDepth >= adjustedDepth) {
								minDepth = adjustedDepth;
						}
				}
				// Only reads z values and moves nothing. Returns float.MaxValue when go has no
				// colliders.
				return minDepth;
		}

		/// <summary>
		/// Creates a full-screen modal under uiLayer whose collider sits at the current counter. It
		/// then decrements that counter so the popup placed next lands in front.
		/// </summary>
		void createModal(bool isTop = false)
		{
				//添加背景Modal
				// 获取Modal的深度
				float depth = 0;
				if(isTop){
						depth = mCTopAlertDepth;
				}else{
						depth = mColliderDepth;
				}
				GameObject mModal = Common.res.AddChildLocal(uiLayer, "UI/Common/Modal");
				mModal.GetComponent<BoxCollider>().center = new Vector3(0, 0, depth);
				mModalList.Add(mModal);
				int mDeep = NGUITools.CalculateNextDepth(uiLayer);
				if (isTop) {
						// One below the fixed 320 given to top popups, so a top popup draws over
						// its modal.
						mDeep = 319;
				}
				NGUITools.AdjustDepth(mModal, mDeep);
				if(isTop){
						// 重置图片深度
						mCTopAlertDepth --;
				}else{
						mColliderDepth --;
				}
		}

		void removeModal()
		{
				// Calling this with an empty list throws ArgumentOutOfRangeException.
				GameObject mModal = mModalList[mModalList.Count - 1];
				mModalList.Remove(mModal);
				UnityEngine.Object.Destroy(mModal);

		}

		public void AddNetWorkModal()
		{
				// Only the first call, made while no overlay exists, starts a load. Later calls
				// just raise the count.
				mNetModalNum++;
				if (mNetModal == null) {
						Common.res.AddChild(topLayer, "UI/Common/NetModal", delegate(GameObject go) {
								// Several loads can be in flight, because mNetModal stays null
								// until a callback sets it. Any load that finishes after the first
								// is destroyed.
								if (mNetModal != null) {
										UnityEngine.Object.Destroy(go);
										return;
								}
								mNetModal = go;
								// If every remove came before the load finished, the count is 0.
								// RemoveNetWorkModal then drops it to -1, clamps it back to 0 and
								// destroys the overlay that just arrived.
								if (mNetModalNum <= 0) {
										RemoveNetWorkModal();
								}
						});
				}
		}

		public void RemoveNetWorkModal()
		{
				mNetModalNum--;
				// Extra removes never push the count below zero, so a later add still shows the
				// overlay.
				if (mNetModalNum < 0) {
						mNetModalNum = 0;
				}
				if (mNetModalNum == 0 && mNetModal != null) {
						UnityEngine.Object.Destroy(mNetModal);
						mNetModal = null;
				}
		}

		/// <summary>
		/// 展示浮动UI
		/// </summary>
		/// <param name="winName">Win name.</param>
		/// <param name="showData">Show data.</param>
		public void ShowFloatting(string winName, object showData)
		{

		}

		/// <summary>
		/// 隐藏当前窗口：隐藏到顶层，对于导航和底部UI进行隐藏
		/// </summary>
		public void HideWindow()
		{

		}

		/// <summary>
		/// 打开窗口
		/// </summary>
		/// <param name="winName">Win name.</param>
		public void OpenWin(string winName, bool isRegistFacade, CallBack call)
		{

				GWindow gwin = null;

				// A cached window is reused and the callback runs in this call. This method
				// neither activates the window nor calls OnShow; callers do that in call.
				if (mWinDic.ContainsKey(winName)) {
						mCurrentWin = mWinDic[winName];
						gwin = mCurrentWin.GetComponent<GWindow>();
						// Registration happens only when isRegistFacade is true. WinBack passes
						// false.
						if (gwin is INoticeResponder && isRegistFacade) {
								Common.facade.RegisterResponder(gwin as INoticeResponder);
						}
						// Both steps read mCurrentWin, so they must follow its assignment.
						ChangeMainBg();
						OpenWindowNeedToDO();
						if (call != null) {
								call();
						}
				} else {

						// On first open the prefab is loaded under uiLayer. mCurrentWin changes
						// only when the load callback runs.
						Common.res.AddChild(uiLayer, winName, delegate(GameObject go) { 
								mCurrentWin = go;
								gwin = mCurrentWin.GetComponent<GWindow>();
								if (gwin == null) {
										Debug.LogError("窗口:" + winName + "没有挂载对应的GWindow脚本");
								}
								gwin.winName = winName;
								// Cached by path, so later opens of this name take the branch
								// above.
								mWinDic.Add(winName, mCurrentWin);
								if (gwin is INoticeResponder && isRegistFacade) {
										Common.facade.RegisterResponder(gwin as INoticeResponder);
								}

								ChangeMainBg();
								OpenWindowNeedToDO();
								if (call != null) {
										call();
								}
						});


						
				}
		}
		
		void openToShowWin()
		{
				

		}

		void OpenWindowNeedToDO()
		{
				GWindow win = mCurrentWin.GetComponent<GWindow>();
				// Runs on every open, cached or new, so the mobility bar and music always follow
				// the window that has just become current.
				if (mShowMobilityWins.Contains(win.winName)) {
						ShowMobility();
				} else {
						HideMobility();
				}
				if (win.winName == MAZE_WIN) {
						// Only the maze and battle windows get their own BGM ids; every other
						// window uses 1000.
						Common.audio.PlayBGM(3001);
				} else if (win.winName == BATTLE_GROUND) {
						Common.audio.PlayBGM(1001);
				} else {
						Common.audio.PlayBGM(1000);
			 	}
		
				

		}

		/// <summary>
		/// 打开窗口
		/// </summary>
		/// <param name="winName">Win name.</param>
		public void OpenWin(string winName)
		{
				// Registers the window with the facade but passes no callback. A cached window
				// therefore stays inactive without OnShow, and the previous current window is
				// neither hidden nor closed here.
				OpenWin(winName, true, null);
		}

		/// <summary>
		/// 关闭当前的窗口
		/// </summary>
		public void CloseCurrentWin(bool isClear)
		{			

				if (mCurrentWin != null) {
						GWindow gwin = mCurrentWin.GetComponent<GWindow>();
						// Deactivated in both cases. Only the clearing path runs OnHide.
						mCurrentWin.SetActive(false);
						if (isClear) {
								gwin.OnHide();
						} else {
								// Add throws if the name is already cached, which is why the
								// switch and back methods remove it first.
								mHiddingWinDic.Add(gwin.winName, mCurrentWin);
						}
						
						// Hidden windows keep their facade registration and go on receiving
						// notices while inactive.
						if (gwin is INoticeResponder && isClear) {
								Common.facade.RemoveResponder(gwin as INoticeResponder);
						}
						mCurrentWin = null;
				}
		}

		/// <summary>
		///:修改Backgrand图片用于统一整张图片
		/// </summary>
		public void ChangeMainBg()
		{  
				// The shared background is loaded the first time and reused afterwards.
				if (mMainBg == null) {
						Common.res.AddChild(uiLayer, "UI/Common/MainBg", delegate(GameObject go) {
								mMainBg = go;
								_changeMainBg();
						});
						
				} else {
						_changeMainBg();
				}
		}

		/// <summary>
		/// Name of the background last requested, used to skip reloading the same texture.
		/// </summary>
		private string mPreBgName = string.Empty;
		private void _changeMainBg()
		{  
				string bgName = string.Empty;
				// MAIN_UI maps to bg_city, LOTTERY_CARD_WIN to bg_03, and the title and login
				// windows to beijing; every other window falls back to bg_02.
				switch (mCurrentWin.GetComponent<GWindow>().winName) {
						case MAIN_UI:
								bgName = "bg_city";
								break;

						case LOTTERY_CARD_WIN:
								bgName = "bg_03";
								break;

						case TITLE_WIN:
								bgName = "beijing";
								break;

						case LOGIN_WIN:
								bgName = "beijing";
								break;
						default:
								bgName = "bg_02";
								break;
				}

				// The texture is fetched only when the name changes. Two bg_02 windows in a row
				// load it once, while MAIN_UI followed by a bg_02 window loads twice.
				if (bgName != mPreBgName) {
						Common.res.GetBg(bgName, delegate(UnityEngine.Object asset) {
								mMainBg.GetComponent<UITexture>().FastDrawTexture(asset as Texture);
						});

						// Recorded right away, before the asynchronous load returns, so a second
						// request for the same name does not start another load.
						mPreBgName = bgName;
				}
				
		}

		/// <summary>
		/// 清除缓存窗口
		/// </summary>
		public void ClearAllCacheWin()
		{
				// Runs OnHide on each parked window and then empties the cache. The windows stay
				// in mWinDic and keep their facade registration.
				foreach (GameObject obj in mHiddingWinDic.Values) {
						
						obj.GetComponent<GWindow>().OnHide();
				}
			
				
				mHiddingWinDic.Clear();
		}

		// 显示PreLoadWin
		public void ShowPreLoadWin()
		{
				// After this, PreLoadWin refers to the new instance, which HidePreLoadWin destroys
				// and PreLoadBar reads.
				PreLoadWin = Common.res.AddChild(uiLayer, GameObject.Instantiate(PreLoadWin) as GameObject);
		}

		public void HidePreLoadWin()
		{
				GameObject.Destroy(PreLoadWin);
		}

		public void TxtWarning(string msg)
		{
				// Created lazily under topLayer and then reused. Every message resets its depth to
				// zdeep_txtWaring.
				if (mTxtWaring == null) {
						Common.res.AddChild(topLayer, "UI/Common/TxtWarning", delegate(GameObject go) {
								mTxtWaring = go;
								mTxtWaring.GetComponent<TxtWarning>().ShowWarning(msg, Color.white);
								NGUITools.AdjustDepth(mTxtWaring, zdeep_txtWaring);
						});
				} else {
						mTxtWaring.GetComponent<TxtWarning>().ShowWarning(msg, Color.white);
						NGUITools.AdjustDepth(mTxtWaring, zdeep_txtWaring);
				}				
		}

		/// <summary>
		/// Static, so one warning object is shared by every UIManager instance.
		/// </summary>
		static GameObject mTxtWaring = null;

		public void ShowMobility()
		{
				// The flag keeps repeated opens from calling OnShow and registering with the
				// facade twice.
				if (!isMoblityShow) {
						if (mMobility == null) {
								Common.res.AddChild(uiLayer, "UI/Common/Mobility", delegate(GameObject go) {
										mMobility = go;
										_showMobility();
								});
						} else {
								_showMobility();
						}
				}
		}

		void _showMobility()
		{
				GWindow win = mMobility.GetComponent<GWindow>();
				mMobility.SetActive(true);
				win.OnShow(null);
				// Registered only while visible; HideMobility removes the registration.
				Common.facade.RegisterResponder(win as INoticeResponder);
				isMoblityShow = true;
		}

		public void HideMobility()
		{
				// Does nothing if the bar has never been shown, so mMobility is not touched before
				// it exists.
				if (isMoblityShow) {
						GWindow win = mMobility.GetComponent<GWindow>();
						mMobility.SetActive(false);
						win.OnHide();
						Common.facade.RemoveResponder(win as INoticeResponder);
						isMoblityShow = false;
				}
		}

		public GuideBox ShowGuideBox(string boxname)
		{
				// Only one guide box exists at a time; any existing one is destroyed first.
				if (mCurrentGuideBox != null) {
						Destroy(mCurrentGuideBox.gameObject);
				}
				mCurrentGuideBox = Common.res.AddChildLocal(guideLayer, "UI/Guide/" + boxname).GetComponent<GuideBox>();
				// Shifts the guide's colliders by -300, and the returned depth is not used.
				AdjustColliderDepth(mCurrentGuideBox.gameObject, -300);
				return mCurrentGuideBox;

		}

		public void CloseGuideBox()
		{
				// Expects a guide box to be open; mCurrentGuideBox must not be null.
				Destroy(mCurrentGuideBox.gameObject);
				mCurrentGuideBox = null;
		}

		public UISlider PreLoadBar {
				get {
						// First UISlider under PreLoadWin, meant to be read after ShowPreLoadWin
						// has created the instance.
						return PreLoadWin.GetComponentInChildren<UISlider>();
				}
		}
}
