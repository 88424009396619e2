/*
 * Checks main-screen features reached after GameRun.Login. These are player props and badges,
 * event indicators, stamina and online rewards, the guild tutorial, help and fan pages, and queued
 * alert popups. They also include sound settings that must survive a restart, invites, and edits
 * to portrait, nickname and faction. Each test loads a scenario file, runs a script and asserts on
 * the UI dump text and ServerLog entries. Where the state before and after matters, it cuts the
 * output at the last 'UI Root' or '> show' so only the final dump is searched.
 */
using Xunit;

public class A2Tests
{
	[Fact]
	public void PlayerStatusShowsPropsAndLockedFeatureTip()
	{
		using (GameRun run = new GameRun("A2_player.json"))
		{
			// The locked feature button must answer with the level-6 tip instead of opening
			// anything.
			string shown = run.Play(GameRun.Login + "click m_btn_xf_tip\nwait 0.5\nshow");
			Assert.Contains("txt_coins \"2万\"", shown);
			Assert.Contains("txt_rmb \"9999\"", shown);
			// The VIP sprite name appears in brackets after the widget name.
			Assert.Contains("m_s_vip_4 [vip_icon_4_1]", shown);
			Assert.Contains("m_txt_content \"该功能在6级开放\"", shown);
		}
	}

	[Fact]
	public void BadgesAndChatCountShow()
	{
		using (GameRun run = new GameRun("A2_badges.json"))
		{
			// Dumps once on the main UI and once with the menu open, so badges from both views are
			// in the text.
			string shown = run.Play(GameRun.Login + "show\nclick m_btn_menu\nwait 0.5\nshow");
			// With carriage returns removed, 'name\n' only matches where the badge name ends its
			// line with no label text after it.
			foreach (string tip in new[] { "m_tip_ship", "m_tip_social", "m_tip_menu", "m_tip_activity", "m_btn_fristChongzhi", "m_s_optreasure", "m_tip_mail" })
				Assert.Contains(tip + "\n", shown.Replace("\r", ""));
			Assert.Contains("m_txt_chatnum \"2\"", shown);
		}
	}

	[Fact]
	public void EventIndicatorsAndSignInAward()
	{
		using (GameRun run = new GameRun("A2_events.json"))
		{
			// Dismisses two windows, with back and then cancel, before dumping the main UI.
			string shown = run.Play(GameRun.Login + "click m_btn_back\nwait 0.5\nclick m_btn_cancel\nwait 0.5\nshow");
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 97"));
			Assert.Contains("m_s_hegemony [qijiezhengba_1]", shown);
			// The chest widget must end its line, which is again checked on text with carriage
			// returns stripped.
			Assert.Contains("m_s_chest\n", shown.Replace("\r", ""));
			Assert.Contains("m_txt_wantednick \"海盗王\"", shown);
		}
	}

	[Fact]
	public void BuyStaminaThenRefused()
	{
		using (GameRun run = new GameRun("A2_mobility.json"))
		{
			// Buys stamina once and confirms, then tries a second purchase and confirms that as
			// well.
			string shown = run.Play(GameRun.Login + "click m_btn_add\nwait 0.5\nshow\nclick m_btn_ok\nwait 0.5\nshow\nclick m_btn_add\nwait 0.5\nclick m_btn_ok\nwait 0.5\nshow");
			Assert.Contains("m_txt_cost \"需要花费 30\"", shown);
			// After the purchase costing 30, the meter reads 130 / 100, so the bought amount may
			// lift the first figure above the second.
			Assert.Contains("m_txt_mobility \"130 / 100\"", shown);
			Assert.Contains("txt_title \"今日购买次数已用完\"", shown);
			// Both confirmations reach the server as message 61; the used-up title is shown after
			// the second one was sent.
			Assert.Equal(2, System.Array.FindAll(run.ServerLog, l => l.StartsWith("<- 61")).Length);
		}
	}

	[Fact]
	public void ClaimOnlineRewardThenAllTaken()
	{
		using (GameRun run = new GameRun("A2_timereward.json"))
		{
			// Claims the online reward, reopens the window to find it already taken, and returns
			// to the menu.
			string shown = run.Play(GameRun.Login + "click m_btn_menu\nwait 0.5\nclick m_btn_timereward\nwait 0.5\nclick m_btn_get\nwait 0.5\nshow\nclick ShowTip(Clone)\nwait 0.5\nclick m_btn_back\nwait 0.5\nclick m_btn_timereward\nwait 0.5\nshow\nclick ShowTip(Clone)\nwait 0.5\nclick m_btn_back\nwait 0.5\nshow");
			Assert.Contains("m_txt_name \"奖励随机4星卡牌  x1\"", shown);
			Assert.Contains("m_txt_content \"当前在线时间奖励已领取！\"", shown);
			Assert.Contains("m_txt_content \"今日在线得宝已领取完毕！\"", shown);
			// Once the day's rewards are all taken, the timer label shows the finished text
			// instead of a time.
			Assert.Contains("m_txt_zxdb_time \"领取完毕\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 63"));
		}
	}

	[Fact]
	public void GuildTutorialRunsToItsEnd()
	{
		using (GameRun run = new GameRun("A2_guide.json"))
		{
			// Walks the guild tutorial: GuideBoxEmpty taps alternate with the social, union and
			// create-guild clicks.
			string shown = run.Play(GameRun.Login + "show\nclick GuideBoxEmpty(Clone)\nwait 0.5\nclick m_btn_social\nwait 0.5\nclick btn_union\nwait 0.5\nclick GuideBoxEmpty(Clone)\nwait 0.5\nclick Step_Create_Guild(Clone)\nwait 0.5\nclick GuideBoxEmpty(Clone)\nwait 0.5\nshow");
			Assert.Contains("m_txt_msg \"【公会引导】请点击高亮处继续。\"", shown);
			// Tutorial steps are reported as message 500 with a step id; both the first and the
			// final id must be sent.
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 500 [\"8-1\"]"));
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 500 [\"8-完\"]"));
			// Searching from the last 'UI Root' checks only the final dump, where no guide
			// dialogue may remain.
			Assert.DoesNotContain("GuideDialogue", shown.Substring(shown.LastIndexOf("UI Root")));
		}
	}

	[Fact]
	public void HelpPageOpensAndCloses()
	{
		using (GameRun run = new GameRun())
		{
			// Help opens in a web view, and back must close it and leave the menu visible.
			string shown = run.Play(GameRun.Login + "click m_btn_menu\nwait 0.5\nclick m_btn_help\nwait 0.5\nclick m_btn_back\nwait 0.5\nshow");
			Assert.Contains("[webview] http://res-cdn.example/res/help.html", shown);
			Assert.Contains("[webview] closed http://res-cdn.example/res/help.html", shown);
			Assert.Contains("MenusWin(Clone)", shown);
		}
	}

	/// <summary>
	/// Each tap dismisses the current alert popup and dumps the UI, so the next queued popup is in
	/// that dump.
	/// </summary>
	const string TapAlerts = "click ShowAlertWin(Clone)\nwait 0.3\nshow\n";

	[Fact]
	public void RewardLevelUpAndChapterPopups()
	{
		using (GameRun run = new GameRun("A2_alerts.json"))
		{
			// One dump and then three taps give four dumps, across which the level-up, card
			// reward, currency reward and chapter popups must all appear.
			string shown = run.Play(GameRun.Login + "show\n" + TapAlerts + TapAlerts + TapAlerts);
			Assert.Contains("m_txt_title \"恭喜你提升至Lv10！\"", shown);
			Assert.Contains("m_txt_content \"COST+3    英雄生命值+200\"", shown);
			Assert.Contains("m_txt_content \"【巨人守卫】x2\"", shown);
			Assert.Contains("m_txt_title \"恭喜你获得了魔晶！\"", shown);
			Assert.Contains("m_txt_content \"【迷雾群岛】\"", shown);
		}
	}

	[Fact]
	public void ShareRareCardAfterPopups()
	{
		using (GameRun run = new GameRun("A2_alerts.json"))
		{
			// Four taps get past the queued popups to the rare-card share button, which only gives
			// the not-open tip. Cancel then leads back to the main UI.
			string shown = run.Play(GameRun.Login + TapAlerts + TapAlerts + TapAlerts + TapAlerts + "click m_btn_xinlang_share\nwait 0.3\nshow\nclick ShowTip(Clone)\nwait 0.3\nclick m_btn_cancel\nwait 0.5\nshow");
			Assert.Contains("居然获得了4星[ffe931]巨人守卫[-]", shown);
			Assert.Contains("m_txt_content \"暂未开放尽请期待！\"", shown);
			Assert.Contains("MainUI(Clone)", shown.Substring(shown.LastIndexOf("UI Root")));
		}
	}

	[Fact]
	public void SoundSwitchesAreKeptAfterRestart()
	{
		using (GameRun run = new GameRun())
		{
			// Opens and dumps the system settings. It is reused in the second Play so that the
			// same window is dumped after a restart.
			const string settings = "click m_btn_menu\nwait 0.5\nclick m_btn_sys\nwait 0.5\nshow\n";
			// Clicking both switches must remove every m_s_open_ widget from the final dump.
			string shown = run.Play(GameRun.Login + settings + "click m_btn_open_music\nclick m_btn_open_effect\nwait 0.3\nshow");
			Assert.Contains("m_s_open_music", shown);
			Assert.DoesNotContain("m_s_open_", shown.Substring(shown.LastIndexOf("UI Root")));
			// A new Play is a restart. With the switches kept, the settings still show the music
			// button and no m_s_open_ widget.
			shown = run.Play(GameRun.Login + settings);
			Assert.Contains("m_btn_open_music", shown);
			Assert.DoesNotContain("m_s_open_", shown);
		}
	}

	[Fact]
	public void FanPageLeadsToActivities()
	{
		using (GameRun run = new GameRun())
		{
			// Clicks each fan-page link: the forum one opens in the browser, while the other two
			// go to share.
			string shown = run.Play(GameRun.Login + "click m_btn_menu\nwait 0.5\nclick m_btn_fan\nwait 0.5\nshow\nclick m_weibo_tieba\nclick m_weibo_tencent\nclick m_weibo_sina\n"
				+ "click m_btn_activity\nwait 0.5\nshow");
			Assert.Contains("FanWin(Clone)", shown);
			Assert.Contains("[ie] http://forum.example/game/bbs", shown);
			Assert.Contains("[share] tencent", shown);
			Assert.Contains("[share] weibo", shown);
			Assert.Contains("ActivityWin(Clone)", shown);
			// Opening activities must send a message 400.
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 400"));
		}
	}

	[Fact]
	public void InvitationCodeAndInvitedCount()
	{
		using (GameRun run = new GameRun("A2_invite.json"))
		{
			// Opens the invitation page from social, then taps the invite card and its free
			// button.
			string shown = run.Play(GameRun.Login + "click m_btn_social\nwait 0.5\nclick btn_gold\nwait 0.5\nclick m_card\nwait 0.3\nclick m_btn_free\nwait 0.3\nshow");
			Assert.Contains("m_txt_fcode \"CAP001\"", shown);
			Assert.Contains("m_txt_num \"已邀请3位好友\"", shown);
			Assert.Contains("m_txt_name \"[ffffff]邀请之星[-]\"", shown);
			Assert.Contains("m_txt_content \"暂未开放尽请期待！\"", shown);
		}
	}

	[Fact]
	public void ChangePortraitThenGreyOrUnchangedSendsNothing()
	{
		using (GameRun run = new GameRun("A2_head.json"))
		{
			const string pick = "click m_s_info\nwait 0.5\nclick CardHeadBase(Clone)\nclick m_btn_saveback\nwait 0.5\nshow\n";
			// The first save, made after filtering by faction 3, must succeed. The plain pick that
			// follows must send nothing.
			string shown = run.Play(GameRun.Login + "click m_s_info\nwait 0.5\nclick m_btn_force3\nclick CardHeadBase(Clone)\nclick m_btn_saveback\nwait 0.5\nshow\n" + "click ShowTip(Clone)\nwait 0.5\n" + pick);
			Assert.Contains("m_txt_content \"头像更换成功！\"", shown);
			Assert.Contains("MainUI(Clone)", shown.Substring(shown.LastIndexOf("UI Root")));
			// Equal on the filtered array pins both the count, one, and the portrait id 47.
			Assert.Equal(new[] { "<- 383 [47]" }, System.Array.FindAll(run.ServerLog, l => l.StartsWith("<- 383")));
		}
	}

	[Fact]
	public void ChangeNicknameRefusedThenDone()
	{
		using (GameRun run = new GameRun("A2_nick.json"))
		{
			// Confirms first with the name untouched, then with 新船长. The paid confirm is refused
			// for lack of diamonds, the warning is dismissed, and the confirm is repeated until it
			// succeeds.
			string shown = run.Play(GameRun.Login + "click m_s_info\nwait 0.5\nclick m_btn_modify\nwait 0.5\nclick m_btn_confirm\nwait 0.3\ntype m_input_name 新船长\nclick m_btn_confirm\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.5\nshow\nclick TxtWarning(Clone)\nclick m_btn_confirm\nwait 0.3\nclick m_btn_ok\nwait 0.5\nshow\nclick ShowTip(Clone)\nclick m_btn_back\nwait 0.3\nclick m_btn_saveback\nwait 0.5\nshow");
			Assert.Contains("m_txt_cost \"需要花费 100\"", shown);
			Assert.Contains("txt_title \"钻石不足\"", shown);
			Assert.Contains("m_txt_content \"修改昵称成功\"", shown);
			Assert.Contains("txt_playerName \"新船长\"", shown);
			// The refused and the accepted confirmations each send message 66 with the new name,
			// so exactly two are expected.
			Assert.Equal(2, System.Array.FindAll(run.ServerLog, l => l == "<- 66 [\"新船长\"]").Length);
		}
	}

	[Fact]
	public void ChangeFactionRefusedThenDone()
	{
		using (GameRun run = new GameRun("A2_force.json"))
		{
			// Same refuse-then-succeed pattern for the faction: pick the yinv toggle, confirm,
			// dismiss the warning and confirm again.
			string shown = run.Play(GameRun.Login + "click m_s_info\nwait 0.5\nclick m_btn_modify\nwait 0.5\nclick m_btn_force\nwait 0.5\nclick m_t_yinv\nclick m_btn_confirm\nwait 0.3\nclick m_btn_ok\nwait 0.5\nshow\nclick TxtWarning(Clone)\nclick m_btn_confirm\nwait 0.3\nclick m_btn_ok\nwait 0.5\nshow");
			Assert.Contains("txt_title \"钻石不足\"", shown);
			Assert.Contains("m_txt_cforce \"乙女\"", shown);
			Assert.Contains("m_txt_content \"修改势力成功\"", shown);
			// The chosen faction goes out as 3 in message 67 and is shown by its name.
			Assert.Contains(run.ServerLog, l => l == "<- 67 [3]");
		}
	}
}
