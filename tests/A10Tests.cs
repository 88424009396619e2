/*
 * Scripted end-to-end checks for the hegemony, merit and treasure screens. Each test builds a
 * `GameRun`, optionally from a named fixture file. It passes a newline-separated script of
 * `click`, `wait` and `show` steps to `Play`. It then asserts on the returned text dump and on the
 * `ServerLog` entries. Shared script prefixes are built from `GameRun.Login`, so every scenario
 * starts from a logged-in session. `using` disposes each run at the end of its test.
 */
using Xunit;

public class A10Tests
{
	/// <summary>
	/// Script prefix that logs in and opens `m_s_hegemony`. `Boss` and `Merit` extend it, so
	/// changing it shifts every test built on them.
	/// </summary>
	const string Schedule = GameRun.Login + "click m_s_hegemony\nwait 0.5\n";
	const string Boss = Schedule + "click m_btn_enter\nwait 0.5\n";

	/// <summary>
	/// Uses the default `GameRun` with no fixture, so both features stay locked behind their level
	/// tips.
	/// </summary>
	[Fact]
	public void HegemonyAndTreasureLevelGates()
	{
		using (GameRun run = new GameRun())
		{
			// `ShowTip(Clone)` is clicked between the two opens to dismiss the first tip before
			// tapping `m_s_optreasure`.
			string shown = run.Play(GameRun.Login + "click m_s_hegemony\nwait 0.2\nshow\nclick ShowTip(Clone)\nclick m_s_optreasure\nwait 0.2\nshow");
			Assert.Contains("m_txt_content \"该功能在12级开放\"", shown);
			Assert.Contains("m_txt_content \"该功能在30级开放\"", shown);
			// The gates must block before any request goes out, so no log entry may start with 439
			// or 800.
			Assert.DoesNotContain(run.ServerLog, l => l.StartsWith("<- 439") || l.StartsWith("<- 800"));
		}
	}

	[Fact]
	public void HegemonyScheduleOpensSession()
	{
		using (GameRun run = new GameRun("A10_hegemony.json"))
		{
			string shown = run.Play(GameRun.Login + "show\nclick m_s_hegemony\nwait 0.5\nshow\nclick m_btn_enter\nwait 0.5\nshow");
			Assert.Contains("m_s_hegemony [qijiezhengba_1]", shown);
			// Carriage returns are stripped so the `\n` and indentation in the expected text match
			// on any line ending. The indentation shows that the countdown line follows the status
			// line inside the same node.
			Assert.Contains("m_txt_status \"战斗中\"\n            m_txt_countdown \"2小时后关闭\"", shown.Replace("\r", ""));
			Assert.Contains("m_txt_countdown \"2天后开启\"", shown);
			Assert.Contains("StarCraftWin(Clone)", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 440 [1]"));
		}
	}

	[Fact]
	public void HegemonyBossFightAndCooldownTip()
	{
		using (GameRun run = new GameRun("A10_hegemony.json"))
		{
			// The script taps `m_btn_fight` a second time after dismissing the battle result, to
			// reach the cooldown tip.
			string shown = run.Play(Boss + "show\nclick m_btn_fight\nwait 0.5\nshow\nclick BattleResultWin(Clone)\nwait 0.5\nclick m_btn_fight\nwait 0.2\nshow");
			Assert.Contains("m_txt_coin \"100\"\n        m_txt_exp \"20\"\n        m_txt_zj \"30\"", shown.Replace("\r", ""));
			// Energy reads 600/1000 before the fight and 500/1000 afterwards (checked below), so
			// one fight costs 100 here.
			Assert.Contains("m_txt_energy \"600/1000\"", shown);
			Assert.Contains("m_txt_name \"海妖王\"", shown);
			Assert.Contains("m_txt_force2 \"御兄\"", shown);
			Assert.Contains("m_txt_honor \"150\"", shown);
			Assert.Contains("m_txt_energy \"500/1000\"", shown);
			Assert.Contains("m_txt_rank \"3\"", shown);
			// Only the `04:5` prefix is matched, because the seconds keep ticking between the
			// fight and the `show` step.
			Assert.Contains("m_txt_cd \"04:5", shown);
			Assert.Contains("m_txt_content \"休息中，请耐心等待！", shown);
			// Exactly one 441 entry is allowed. The second fight tap lands during cooldown and
			// must not send a request.
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 441 [1]"));
		}
	}

	[Fact]
	public void ClearHegemonyCooldown()
	{
		using (GameRun run = new GameRun("A10_hegemony.json"))
		{
			// `m_btn_cd` is tapped once before any fight. The 443 check below allows only the tap
			// after the fight to send a request.
			string shown = run.Play(Boss + "click m_btn_cd\nwait 0.2\nclick m_btn_fight\nwait 0.5\nclick BattleResultWin(Clone)\nwait 0.5\nclick m_btn_cd\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.3\nshow");
			Assert.Contains("m_txt_cost \"需要花费 25\"", shown);
			// Cuts the output at the last `m_txt_energy` and trims it. It then checks that the
			// cooldown label reading `00:00` is the text right before that label, which places it
			// in the final dump.
			Assert.EndsWith("m_txt_cd \"00:00\"", shown.Substring(0, shown.LastIndexOf("m_txt_energy")).TrimEnd());
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 443 [1]"));
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 444 [1]"));
		}
	}

	[Fact]
	public void RerollHegemonyBonuses()
	{
		using (GameRun run = new GameRun("A10_hegemony.json"))
		{
			string shown = run.Play(Boss + "click m_btn_freeRef\nwait 0.3\nshow\nclick m_btn_coinRef\nwait 0.3\nclick m_btn_at1\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.3\nclick m_s_check\nclick m_btn_force1\nwait 0.3\nshow");
			Assert.Contains("m_txt_force1 \"萌幼\"", shown);
			Assert.Contains("m_txt_at1 \"攻击+20%\"", shown);
			// Force 5 reads the same in the popup as in the hegemony window behind it.
			Assert.Contains("CoinRefPOP(Clone)\n        m_txt_force1 \"萌幼\"\n        m_txt_force2 \"御兄\"", shown.Replace("\r", ""));
			Assert.Contains("m_txt_content \"【重置加成状态】\"", shown);
			Assert.Contains("m_txt_cost \"需要花费 20\"", shown);
			Assert.Contains("m_txt_force1 \"御兄\"", shown);
			Assert.Contains("m_txt_at2 \"防御+8%\"", shown);
			// Compares the whole ordered list of 445 entries. Any extra, missing or reordered
			// reroll request fails the test.
			Assert.Equal(new[] { "<- 445 [1,0]", "<- 445 [1,3]", "<- 445 [1,1]" }, System.Array.FindAll(run.ServerLog, l => l.StartsWith("<- 445")));
		}
	}

	[Fact]
	public void HegemonyReopenedForAnEarlierFightCountsDownThatFight()
	{
		// The third open gets an error reply, so the window runs on the fight it cached before.
		using (GameRun run = new GameRun("A10_hegemony_two.json"))
		{
			string back = "click StarCraftWin(Clone)/m_btn_back\nwait 0.5\n";
			// `back` returns from `StarCraftWin` between opens. The last `wait 1.5` is longer so
			// the countdown has ticked into `00:59:5` by the `show`.
			string shown = run.Play(Schedule + "click m_btn_enter\nwait 0.5\n" + back + "click m_btn_enter#2\nwait 0.5\n" + back + "click m_btn_enter\nwait 1.5\nshow\nclick m_btn_freeRef\nwait 0.3");
			Assert.Contains("m_txt_energy \"600/1000\"", shown);
			Assert.Contains("m_txt_time \"00:59:5", shown);
			// The reroll after the third open still sends `[1,0]`, which ties the request to the
			// earlier cached fight.
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 445 [1,0]"));
		}
	}

	[Fact]
	public void HegemonyRankRewards()
	{
		using (GameRun run = new GameRun("A10_hegemony.json"))
		{
			// Opens the rank list, then taps a small card, which must open `BigCardWin`.
			string shown = run.Play(Boss + "click m_btn_rank\nwait 0.3\nclick m_smallCard_base\nwait 0.3\nshow");
			Assert.Contains("m_txt_infocard \"获得【黄金船长】角色\"", shown);
			Assert.Contains("m_txt_fcoin \"×3000\"", shown);
			Assert.Contains("m_txt_fbeili \"×100\"", shown);
			Assert.Contains("m_txt_rank \"第二名击败BOSS奖励\"", shown);
			Assert.Contains("RankAwardsLabel(Clone) \"×5000\" [jinbi]", shown);
			Assert.Contains("m_txt_rank \"功勋值奖励4-10\"", shown);
			Assert.Contains("BigCardWin(Clone)", shown);
		}
	}

	/// <summary>
	/// Opens the merit exchange screen from the hegemony schedule. The merit tests start here.
	/// </summary>
	const string Merit = Schedule + "click m_btn_exchange\nwait 0.5\n";

	[Fact]
	public void ExchangeMeritForStones()
	{
		using (GameRun run = new GameRun("A10_merit.json"))
		{
			// The stone window is closed with its own back button and reopened, so the last `show`
			// reflects the reloaded list.
			string shown = run.Play(Schedule + "click m_btn_stone\nwait 0.5\nshow\nclick m_btn_ok\nwait 0.3\nshow\nclick StoneExchangeWin(Clone)/m_btn_back\nwait 0.3\nclick m_btn_stone\nwait 0.5\nshow");
			// Counts `StoneItem(Clone)` only after the final `> show`, so items from earlier dumps
			// are not counted. Exactly two must be listed there.
			Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(shown.Substring(shown.LastIndexOf("> show")), "StoneItem\\(Clone\\)").Count);
			Assert.Contains("m_txt_stone_count \"3\"\n        m_txt_honor_value \"800\"", shown.Replace("\r", ""));
			Assert.Contains("m_txt_costValue \"500功勋值\"", shown);
			Assert.Contains("m_txt_count \"6妹晶\"", shown);
			Assert.Contains("m_txt_stone_count \"4\"\n        m_txt_honor_value \"700\"", shown.Replace("\r", ""));
			Assert.Contains("m_txt_content \"妹晶兑换成功！\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 455 [1]"));
		}
	}

	[Fact]
	public void ClaimDailyMeritReward()
	{
		using (GameRun run = new GameRun("A10_merit.json"))
		{
			string shown = run.Play(Merit + "show\nclick m_btn_exchange\nwait 0.3\nshow");
			Assert.Contains("m_txt_today_merit \"500\"", shown);
			Assert.Contains("m_txt_des \"[00FF00]今日功勋达到300领取[-]\"", shown);
			Assert.Contains("m_txt_des \"[FF0000]今日功勋达到800领取[-]\"", shown);
			Assert.Contains("m_txt_content \"领取奖励成功！\"", shown);
			// In the text after the last `MeritRewardListWin`, exactly one of the two reward names
			// may match. Zero or two matches fail.
			Assert.Single(System.Text.RegularExpressions.Regex.Matches(shown.Substring(shown.LastIndexOf("MeritRewardListWin")), "m_txt_name \"金币x1000\"|m_txt_name \"海妖卡\""));
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 693 [1]"));
		}
	}

	[Fact]
	public void ExchangeTotalMeritPrize()
	{
		using (GameRun run = new GameRun("A10_merit.json"))
		{
			// The `#3` suffix on the item button path selects which exchange button is tapped.
			// That tap produces the second 695 entry checked below.
			string shown = run.Play(Merit + "click m_btn_merit\nwait 0.5\nshow\nclick m_btn_exchange\nwait 0.3\nshow\nclick MeritRewardItem(Clone)/m_btn_exchange#3\nwait 0.3\nshow");
			Assert.Contains("m_txt_ref_times \"1/5\"", shown);
			Assert.Contains("m_txt_des \"[FF0000]消耗总功勋5000领取[-](一次性兑换)\"", shown);
			Assert.Contains("m_txt_total_merit \"1000\"", shown);
			Assert.Contains("m_btn_name \"已兑换\"", shown);
			Assert.Contains("m_txt_content \"兑换奖励成功！\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 695 [1]"));
			Assert.Contains("m_txt_total_merit \"500\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 695 [5]"));
		}
	}

	[Fact]
	public void RefreshTotalMeritPrizes()
	{
		using (GameRun run = new GameRun("A10_merit.json"))
		{
			// The script taps `m_btn_ref` three times but confirms with `m_btn_ok` only twice.
			string shown = run.Play(Merit + "click m_btn_merit\nwait 0.5\nclick m_btn_ref\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.5\nclick m_btn_ref\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.5\nclick m_btn_ref\nwait 0.3");
			Assert.Contains("m_txt_cost \"需要花费50\"", shown);
			Assert.Contains("m_txt_ref_times \"2/5\"", shown);
			Assert.Contains("m_txt_name \"魔晶x100\"", shown);
			Assert.Contains("m_txt_content \"【总功勋奖励列表刷新】需要消耗200总功勋值\"", shown);
			// Three 696 entries but only two 697 entries, matching the three refresh taps against
			// the two confirmations.
			Assert.Equal(3, System.Array.FindAll(run.ServerLog, l => l.StartsWith("<- 696")).Length);
			Assert.Equal(2, System.Array.FindAll(run.ServerLog, l => l.StartsWith("<- 697")).Length);
		}
	}

	[Fact]
	public void DrawMeritLottery()
	{
		using (GameRun run = new GameRun("A10_merit.json"))
		{
			// Draws with `m_btn_lot1` and `m_btn_lot2`, then taps `m_card_bet2` to open the drawn
			// card.
			string shown = run.Play(Merit + "click m_btn_lottery\nwait 0.5\nshow\nclick m_btn_lot1\nwait 0.3\nclick m_btn_lot2\nwait 0.3\nclick m_card_bet2\nwait 0.3\nshow");
			Assert.Contains("m_txt_times2 \"4\"", shown);
			Assert.Contains("m_txt_cost2 \"300\"", shown);
			Assert.Contains("m_txt_name \"金币x2000\"", shown);
			Assert.Contains("m_txt_name \"[fbd834]黄金船长[-]\"", shown);
			Assert.Contains("m_txt_times2 \"2\"", shown);
			Assert.Contains("m_txt_total_merit \"2700\"", shown);
			// Tapping the drawn card opens it large.
			Assert.Contains("BigCardWin(Clone)", shown);
		}
	}

	/// <summary>
	/// Script prefix that logs in and opens `m_s_optreasure`. Every treasure test starts from this
	/// state.
	/// </summary>
	const string Treasure = GameRun.Login + "click m_s_optreasure\nwait 0.5\n";

	[Fact]
	public void BrowseTreasureBosses()
	{
		using (GameRun run = new GameRun("A10_treasure.json"))
		{
			string shown = run.Play(Treasure + "show");
			// The newline match requires the reward info to sit directly under `m_tip_notice` in
			// the dump.
			Assert.Contains("m_tip_notice\n        m_txt_reward_info \"下次奖励积分达到2000\"", shown.Replace("\r", ""));
			Assert.Contains("m_txt_rank_info \"我的排名：3  我的积分：1200\"", shown);
			Assert.Contains("m_txt_boss_name \"黄金海盗\"", shown);
			// A live boss and a defeated one, with `已击破` in green, both appear in the same list.
			Assert.Contains("m_txt_time_info \"09:59后逃跑\"", shown);
			Assert.Contains("m_txt_time_info \"[00FF00]已击破[-]\"", shown);
			Assert.Contains("m_txt_attack \"500/500\"", shown);
		}
	}

	[Fact]
	public void AttackTreasureBoss()
	{
		using (GameRun run = new GameRun("A10_treasure.json"))
		{
			// The first `TreasureItem(Clone)` is reopened after `m_btn_back`. The final fight tap
			// should then report the boss as beaten instead of fighting again.
			string shown = run.Play(Treasure + "click TreasureItem(Clone)\nwait 0.5\nclick m_s_right\nshow\nclick m_btn_fight\nwait 0.5\nshow\nclick BattleResultWin(Clone)\nwait 0.5\nclick OpBattleResultWin(Clone)\nclick m_btn_fight\nwait 0.2\nshow\nclick ShowTip(Clone)\nclick m_btn_back\nwait 0.5\nclick TreasureItem(Clone)\nwait 0.5\nclick m_btn_fight\nwait 0.2\nshow");
			Assert.Contains("m_txt_energy \"300/1000\"", shown);
			Assert.Contains("m_txt_mvp_name \"乙\"", shown);
			Assert.Contains("m_txt_mvp_head \"第2名：\"", shown);
			Assert.Contains("m_txt_point_2 \"20\"", shown);
			Assert.Contains("m_txt_point_3 \"30\"", shown);
			Assert.Contains("m_txt_point_6 \"150\"", shown);
			Assert.Contains("m_txt_coin \"100\"", shown);
			Assert.Contains("m_txt_energy \"450/1000\"", shown);
			Assert.Contains("m_txt_cd \"04:5", shown);
			Assert.Contains("m_txt_content \"休息中，请耐心等待！", shown);
			Assert.Contains("m_txt_content \"BOSS已被击败！\"", shown);
			// Only one 807 entry for boss 11 is allowed. The cooldown tap and the tap on the
			// beaten boss must not send another.
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 807 [11]"));
		}
	}

	[Fact]
	public void ClearTreasureBossCooldown()
	{
		using (GameRun run = new GameRun("A10_treasure.json"))
		{
			string shown = run.Play(Treasure + "click TreasureItem(Clone)\nwait 0.5\nclick m_btn_cd\nwait 0.2\nclick m_btn_fight\nwait 0.5\nclick BattleResultWin(Clone)\nwait 0.5\nclick OpBattleResultWin(Clone)\nclick m_btn_cd\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.3\nshow");
			Assert.Contains("m_txt_cost \"需要花费 40\"", shown);
			// The text before the last `m_btn_fight`, trimmed, must end with the cooldown label at
			// `00:00`. This shows the clear took effect in the final dump.
			Assert.EndsWith("m_txt_cd \"00:00\"", shown.Substring(0, shown.LastIndexOf("m_btn_fight")).TrimEnd());
			// One 802 entry is allowed: only the post-fight cooldown tap may send it, not the one
			// before any fight.
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 802 [11]"));
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 808 [11]"));
		}
	}

	[Fact]
	public void CollectFriendAssistPoints()
	{
		using (GameRun run = new GameRun("A10_treasure.json"))
		{
			string shown = run.Play(Treasure + "click m_btn_friends\nwait 0.5\nshow\nclick m_btn_get_point\nwait 0.3\nshow");
			Assert.Contains("m_txt_num \"3/34\"", shown);
			// The expected block pins the child order of the friend row. The `m_btn_get_point`
			// button follows the VIP icons and the head.
			Assert.Contains("m_txt_point2 \"30\"\n            m_s_vip0\n            m_s_vip1\n            m_s_vip2\n            m_s_vip3\n            m_head\n            m_btn_get_point", shown.Replace("\r", ""));
			// The two leading spaces exclude the script echo `click m_btn_get_point`. Across both
			// dumps exactly one button node may appear, so it must be gone after collecting.
			Assert.Single(System.Text.RegularExpressions.Regex.Matches(shown, "  m_btn_get_point"));
			Assert.Contains("m_txt_content \"您已领取30点积分！\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 810 [1]"));
		}
	}

	[Fact]
	public void TreasureRankingAndRankRewards()
	{
		using (GameRun run = new GameRun("A10_treasure.json"))
		{
			string shown = run.Play(Treasure + "click m_btn_rank\nwait 0.5\nshow\nclick m_btn_rewards\nwait 0.5\nshow\nclick m_btn_back\nwait 0.3\nclick m_btn_back\nwait 0.5\nclick m_btn_rank\nwait 0.5\nclick m_btn_rank\nwait 0.2\nshow");
			Assert.Contains("m_txt_name \"王者\"", shown);
			Assert.Contains("m_txt_points \"3\"", shown);
			// `\\n` in the source matches a literal backslash-n in the dumped text, not a line
			// break.
			Assert.Contains("m_txt_info \"获得[黄金船长]x1\\n获得魔晶x100\\n获得金币x5000\\n获得卷轴x2\"", shown);
			Assert.Contains("m_txt_info \"获得碎片[海妖]x3\\n获得魔晶x50\\n获得金币x2000\"", shown);
			Assert.Contains("m_txt_content \"您当前没有排名！\"", shown);
		}
	}

	[Fact]
	public void ClaimTreasurePointsReward()
	{
		using (GameRun run = new GameRun("A10_treasure.json"))
		{
			string shown = run.Play(Treasure + "click m_btn_reward\nwait 0.5\nshow\nclick m_btn_exchange\nwait 0.3\nshow");
			Assert.Contains("m_txt_points \"1200\"", shown);
			Assert.Contains("m_txt_des \"[FF0000]累计积分达到5000领取[-]\"", shown);
			Assert.Contains("m_txt_content \"奖励领取成功！\"", shown);
			// Exactly three `m_name_btn` labels must read `已领取` in the whole output. One more or
			// one fewer fails.
			Assert.Equal(3, System.Text.RegularExpressions.Regex.Matches(shown, "m_name_btn \"已领取\"").Count);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 805 [1]"));
		}
	}
}
