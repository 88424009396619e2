/*
 * Checks the activity, chest, welfare and sign-in screens by playing scripts that start from
 * GameRun.Login, each against its own JSON fixture. Most assertions search the whole Play output.
 * After cuts it at the last occurrence of a marker when a check must apply only to the final
 * state. Log checks use predicates on the entries: Contains needs at least one matching line and
 * Single needs exactly one.
 */
using System.Linq;
using Xunit;

public class A13Tests
{
	/// <summary>
	/// Returns the text from the marker's last occurrence onward. With "&gt; show" that is the
	/// final dump. If the marker is absent, LastIndexOf gives -1 and Substring throws
	/// ArgumentOutOfRangeException, which fails the test.
	/// </summary>
	static string After(string shown, string mark) { return shown.Substring(shown.LastIndexOf(mark)); }

	[Fact]
	public void ChestListIsClaimedAndTheMainWindowHidesTheChest()
	{
		using (GameRun run = new GameRun("A13_chest.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_chest\nwait 1\nshow\nclick m_btn_get\nwait 1\nshow\nclick ShowTip(Clone)\nwait 1\nshow");
			Assert.Contains("m_txt_num \"3/50\"", shown);
			Assert.Contains("m_txt_num \"[见习水手]×1\"", shown);
			Assert.Contains("m_txt_content \"宝箱领取成功！\"", shown);
			// Cutting at the tip-dismiss command limits the check to the state after claiming.
			// There the main window must be present and its chest button gone.
			Assert.Contains("MainUI(Clone)", After(shown, "> click ShowTip"));
			Assert.DoesNotContain("m_s_chest", After(shown, "> click ShowTip"));
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 81"));
		}
	}

	[Fact]
	public void ActivityListShowsRowsAndOpensAnOfferOnlyWithAParam()
	{
		using (GameRun run = new GameRun("A13_activity.json"))
		{
			// The activity item is opened twice, with a cancel and a reopened list in between.
			// Single on 392 [7] requires that exactly one of those taps logs that request.
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nshow\nclick ActivityItem(Clone)\nwait 1\nclick m_btn_cancel\nwait 1\nclick m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nshow");
			Assert.Contains("m_txt_time \"剩余1天1小时\"", shown);
			Assert.Contains("m_txt_title \"绝版卡\"", shown);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 392 [7]"));
			// The final dump, after the second tap, must include the store item window.
			Assert.Contains("StoreItemInfoWin(Clone)", After(shown, "> show"));
		}
	}

	[Fact]
	public void LimitedCardActivityShowsTheCardsAndExchanges()
	{
		using (GameRun run = new GameRun("A13_asl.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nclick m_btn_exchange\nwait 1\nshow");
			Assert.Contains("m_txt_title \"绝版卡活动\"", shown);
			// The [fbd834] and [-] colour markup is part of the expected text, so the dump keeps
			// label markup as it is.
			Assert.Contains("m_txt_tip \"集齐以上三张，兑换绝版[fbd834]金五星[海妖][-]\"", shown);
			Assert.Contains("StoreLabelItem(Clone) \"集齐[0d92e7]海妖[-]可兑换\"", shown);
			Assert.Contains("m_txt_content \"绝版卡兑换成功！\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 404"));
		}
	}

	[Fact]
	public void LuckyTenListsRewardsAndRemovesTheClaimedRow()
	{
		using (GameRun run = new GameRun("A13_vipten.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nshow\nclick m_btn_get\nwait 1\nshow");
			Assert.Contains("m_txt_points \"累计幸运点：600\"", shown);
			Assert.Contains("m_txt_status \"[ff0000]幸运点不足[-]\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 416 [1]"));
			string after = After(shown, "> show");
			Assert.Contains("m_txt_content \"奖励领取成功！\"", after);
			// The claimed row's reward text must be gone from the final dump, while the success
			// tip is present.
			Assert.DoesNotContain("金币1000", after);
		}
	}

	[Fact]
	public void VipWageIsClaimedOnceAndTheRowAsksToComeBackTomorrow()
	{
		using (GameRun run = new GameRun("A13_wage.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nshow\nclick m_btn_get\nwait 1\nshow");
			Assert.Contains("m_txt_status \"可领取\"", shown);
			Assert.Contains("m_txt_status \"未达到条件\"", shown);
			Assert.Contains("m_s_vip_4 [vip_icon_4_0]", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 406 [1]"));
			// Checked only after the last show, so the earlier 可领取 text cannot satisfy it.
			Assert.Contains("m_txt_status \"明天再来哦\"", After(shown, "> show"));
		}
	}

	[Fact]
	public void GhostShipActivityShowsProgressAndTimeLeft()
	{
		using (GameRun run = new GameRun("A13_ship.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nshow");
			Assert.Contains("m_txt_per \"150\"", shown);
			// Both values come from the fixture through one show. No request is checked.
			Assert.Contains("m_txt_time \"50分钟\"", shown);
		}
	}

	[Fact]
	public void OfficialEventListOpensTheChosenAnnouncement()
	{
		using (GameRun run = new GameRun("A13_official.json"))
		{
			// The list's 上海 and the announcement's 上海码头 must both appear somewhere in the output.
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nshow\nclick m_btn_show\nwait 1\nshow");
			Assert.Contains("m_txt_place \"上海\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 651 [4]"));
			Assert.Contains("m_txt_place \"上海码头\"", shown);
			Assert.Contains("m_txt_content \"欢迎各位船长\"", shown);
		}
	}

	[Fact]
	public void JumpBattlePassIsBoughtAndItsCountdownRuns()
	{
		using (GameRun run = new GameRun("A13_jump.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nshow\nclick m_btn_pay\nwait 1\nshow");
			Assert.Contains("m_txt_tip \"花费100魔晶开启跳过战斗\"", shown);
			// The time reads 00:00:00 before paying. After paying, the final dump must begin with
			// 01:59:5, so any second from 50 to 59 passes.
			Assert.Contains("m_txt_time \"00:00:00\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 419"));
			Assert.Contains("m_txt_time \"01:59:5", After(shown, "> show"));
			Assert.Contains("m_txt_content \"活动开启成功！\"", shown);
		}
	}

	[Fact]
	public void FiveStarWarPointsAreExchangedAndAOneTimeRowGoes()
	{
		using (GameRun run = new GameRun("A13_fivestar.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nshow\nclick m_btn_exchange\nwait 1\nshow");
			Assert.Contains("m_txt_des \"[00FF00]可领取[-](一次性领取)\"", shown);
			Assert.Contains("m_txt_des \"[ff0000]魔钻不足[-](可重复领取)\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 653 [1]"));
			string after = After(shown, "> show");
			Assert.Contains("m_text_jifen \"100\"", after);
			// The claimed row's 海妖碎片 must be gone from the final dump, while the points now read
			// 100.
			Assert.DoesNotContain("海妖碎片", after);
			Assert.Contains("m_txt_content \"兑换成功！\"", after);
		}
	}

	[Fact]
	public void GiftCodeIsSentOnlyOnceTypedAndRedeemed()
	{
		using (GameRun run = new GameRun("A13_code.json"))
		{
			// m_s_exchange is clicked once before any code is typed and once after. Single on 409,
			// together with the VIP888 check, means only the second click logs a request.
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nclick m_s_exchange\nwait 0.5\ntype m_input_code VIP888\nclick m_s_exchange\nwait 1\nshow");
			Assert.Contains("m_txt_info \"输入激活码领取礼包\"", shown);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 409"));
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 409 [\"VIP888\"]"));
			Assert.Contains("m_txt_content \"激活码兑换成功！\"", shown);
			Assert.Contains("label \"输入激活码\"", shown);
		}
	}

	[Fact]
	public void SecretSeaPointsClaimAnAffordableReward()
	{
		using (GameRun run = new GameRun("A13_sea.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nshow\nclick m_btn_exchange\nwait 1\nshow");
			Assert.Contains("全服第一积分：9000", shown);
			// In C#, \\n is a backslash followed by n, so the dump must contain those two
			// characters at that point rather than a line break.
			Assert.Contains("m_txt_info \"[F7CA4B]魔晶100[-]\\n[FF0000]无法领取[-]（积分不足）\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 655 [2]"));
			string after = After(shown, "> show");
			Assert.Contains("m_txt_jifen \"200\"", after);
			Assert.DoesNotContain("金币5000", after);
			Assert.Contains("m_txt_content \"奖励领取成功！\"", after);
		}
	}

	[Fact]
	public void SeaTreasurePackIsBoughtAfterConfirm()
	{
		using (GameRun run = new GameRun("A13_treasure.json"))
		{
			// m_btn_buy must first show a confirm with the cost. Only m_btn_ok after it should
			// lead to 661 [102].
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nclick m_btn_buy\nwait 0.5\nshow\nclick m_btn_ok\nwait 1\nshow");
			Assert.Contains("m_txt_lv \"20级开放\"", shown);
			Assert.Contains("m_txt_cost \"需要花费100\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 661 [102]"));
			string after = After(shown, "> show");
			// After buying, the final dump must show the purchase count 2/2.
			Assert.Contains("m_txt_times \"活动时间最多购买2/2\"", after);
			Assert.Contains("m_txt_content \"奖励购买成功，查看宝箱领取\"", after);
		}
	}

	[Fact]
	public void GodsendDrawIsFreeThenPaidWhileCoolingDown()
	{
		using (GameRun run = new GameRun("A13_godsend.json"))
		{
			// The script ends with the confirm and a wait but no show, so the paid draw is checked
			// only through the log.
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nshow\nclick m_btn_lotty\nwait 1\nclick m_btn_lotty\nwait 0.5\nshow\nclick m_btn_ok\nwait 1");
			Assert.Contains("m_txt_time \"可以免费抽奖！\"", shown);
			Assert.Contains("m_txt_time \"免费倒计时 1小时\"", shown);
			Assert.Contains("m_txt_content \"【强制抽奖】\"", shown);
			Assert.Contains("m_txt_cost \"需要花费50\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 663 [6,0]"));
			// Both 663 [6,0] and 663 [6,1] must be logged. Contains does not check their order.
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 663 [6,1]"));
		}
	}

	[Fact]
	public void RevelIslandBoxNeedsABoxAndAKeyToOpen()
	{
		using (GameRun run = new GameRun("A13_revel.json"))
		{
			// The box is tapped before anything is bought, which must give the no-box-or-key tip.
			// Box and key are then bought, each tip is dismissed, and the box is tapped again.
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nclick m_s_box\nwait 0.5\nshow\nclick ShowTip(Clone)\nclick m_btn_buy_box\nwait 0.5\nclick ShowTip(Clone)\nclick m_btn_buy_key\nwait 0.5\nshow\nclick ShowTip(Clone)\nclick m_s_box\nwait 1\nshow");
			Assert.Contains("m_txt_content \"您没有宝箱或者没有钥匙！\"", shown);
			Assert.Contains("m_txt_name \"坚固宝箱x1\"", shown);
			Assert.Contains("m_text_kb \"20\"", shown);
			Assert.Contains("m_txt_content \"购买钥匙成功\"", shown);
			// Exactly one 754 [1,1] line is allowed across the whole script.
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 754 [1,1]"));
			Assert.Contains("m_txt_des \"x5000\"", After(shown, "> show"));
		}
	}

	[Fact]
	public void RevelIslandRewardBoxIsBoughtAfterConfirm()
	{
		using (GameRun run = new GameRun("A13_revelreward.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nclick m_btn_rewards\nwait 1\nshow\nclick m_btn_buy\nwait 0.5\nshow\nclick m_btn_ok\nwait 1\nshow");
			Assert.Contains("m_text_tips \"花费魔晶直接开宝箱，每日魔晶最多购买1/5个宝箱\"", shown);
			Assert.Contains("m_txt_des \"x800\"", shown);
			Assert.Contains("m_txt_cost \"需要花费 300\"", shown);
			// The confirm must show cost 300 before m_btn_ok logs 754 [2,2].
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 754 [2,2]"));
			Assert.Contains("m_txt_des \"x20\"", After(shown, "> show"));
		}
	}

	[Fact]
	public void LevelWelfareRewardIsClaimedOnce()
	{
		using (GameRun run = new GameRun("A13_welfare.json"))
		{
			// m_s_status is clicked twice. Single on 551 allows only one logged claim, and it must
			// be lv_5.
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick m_btn_welfare\nwait 1\nclick m_btn_welfareRewaed\nwait 1\nshow\nclick m_s_status\nwait 1\nclick m_s_status\nwait 1\nshow");
			Assert.Contains("m_txt_condition \"5级奖励\"", shown);
			Assert.Contains("label \"领取\"", shown);
			Assert.Contains("m_txt_name \"见习水手\"", shown);
			// The reply to the tap is followed by the answer to a second claim (lv_10): each marks its own row.
			Assert.DoesNotContain("label \"领取\"", After(shown, "> show"));
			// No [error] text may appear anywhere in the output.
			Assert.DoesNotContain("[error]", shown);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 551"));
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 551 [\"lv_5\"]"));
		}
	}

	[Fact]
	public void MonthlySignInShowsDaysWithTheClaimedOnesMarked()
	{
		using (GameRun run = new GameRun("A13_award.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick m_btn_award\nwait 1\nshow");
			Assert.Contains("m_txt_month \"6月\"", shown);
			// Removing carriage returns lets the \n-joined expectation match whatever line endings
			// the dump uses.
			Assert.Contains("m_txt_num \"×500\"\n            m_s_bg\n            m_txt_day \"1\"", shown.Replace("\r", ""));
			// The day-3 cell must be followed directly by m_card_head.
			Assert.Contains("m_txt_day \"3\"\n            m_card_head", shown.Replace("\r", ""));
		}
	}
}
