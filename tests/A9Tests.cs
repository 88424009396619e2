/*
 * Covers the corsair hub, the ranking fight meeting, the brawl and the wanted board. Each test
 * starts from the Corsair, Meeting or Tangled prefixes, or from GameRun.Login, runs a script and
 * checks the transcript and server log. Several checks join consecutive lines with their exact
 * indentation after removing carriage returns, and countdown labels are matched by prefix so the
 * elapsed seconds do not matter.
 */
using Xunit;

public class A9Tests
{
	const string Corsair = GameRun.Login + "click m_btn_corsair\nwait 0.5\n";
	/// <summary>
	/// Meeting builds on Corsair through const concatenation, so it opens the hub first and then
	/// the meeting window.
	/// </summary>
	const string Meeting = Corsair + "click m_btn_meeting\nwait 0.5\n";

	[Fact]
	public void CorsairHubRoutesAndArenaClosedShowsTip()
	{
		using (GameRun run = new GameRun("A9_corsair.json"))
		{
			string shown = run.Play(Corsair + "click m_btn_rank\nwait 0.2\nshow\nclick m_btn_tangledfirght\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"竞技天梯暂未开启！\"", shown);
			// Pressing m_btn_rank while the ladder is closed must show only the tip and open no
			// RankListWin.
			Assert.DoesNotContain("RankListWin", shown);
			Assert.Contains("TangledFightWin(Clone)", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 357"));
		}
	}

	[Fact]
	public void RankFightBattleRefreshAndCooldownTip()
	{
		using (GameRun run = new GameRun("A9_meeting.json"))
		{
			string shown = run.Play(Meeting + "show\nclick m_btn_fight\nwait 0.5\nshow\nclick BattleResultWin(Clone)\nwait 0.5\nclick m_btn_fight\nwait 0.2\nshow");
			Assert.Contains("m_txt_name \"甲\"", shown);
			Assert.Contains("BattleGround(Clone)", shown);
			// Coin and experience are required on consecutive lines at eight spaces of
			// indentation, which ties them to the same result window.
			Assert.Contains("m_txt_coin \"200\"\n        m_txt_exp \"30\"", shown.Replace("\r", ""));
			Assert.Contains("m_txt_name \"王者\"", shown);
			Assert.Contains("m_txt_lan_info \"今日还有 2 次挑战机会\"", shown);
			Assert.Contains("m_txt_cdnum \"04:5", shown);
			Assert.Contains("m_txt_content \"休息中，请耐心等待！", shown);
			// Only one challenge may be logged, because the second m_btn_fight press during the
			// cooldown must show the resting tip instead.
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 353 [2]"));
			// At least two 350 entries are expected, one when the meeting opens and at least one
			// more after the fight.
			Assert.True(System.Array.FindAll(run.ServerLog, l => l.StartsWith("<- 350")).Length >= 2);
		}
	}

	[Fact]
	public void BuyFullAttemptsThenFullTip()
	{
		using (GameRun run = new GameRun("A9_meeting.json"))
		{
			// One confirmed purchase fills the attempts to 15. The second m_btn_add press must
			// then report them full, and Single allows only one 354 entry.
			string shown = run.Play(Meeting + "click m_btn_add\nwait 0.2\nshow\nclick m_btn_ok\nwait 0.3\nclick m_btn_add\nwait 0.2\nshow");
			Assert.Contains("m_txt_cost \"需要花费 50\"", shown);
			Assert.Contains("m_txt_lan_info \"今日还有 15 次挑战机会\"", shown);
			Assert.Contains("m_txt_content \"今日挑战次数已满！\"", shown);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 354"));
		}
	}

	[Fact]
	public void ClearRankCooldown()
	{
		using (GameRun run = new GameRun("A9_meeting.json"))
		{
			string shown = run.Play(Meeting + "click m_btn_cd\nwait 0.2\nclick m_btn_fight\nwait 0.5\nclick BattleResultWin(Clone)\nwait 0.5\nclick m_btn_cd\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.3\nshow");
			Assert.Contains("m_txt_content \"【冷却时间清零】\"", shown);
			Assert.Contains("m_txt_cost \"需要花费 20\"", shown);
			// Cutting at the last m_txt_lan_info and trimming makes EndsWith test the line printed
			// just before it in the final dump. That line must be the cooldown reading 00:00.
			Assert.EndsWith("m_txt_cdnum \"00:00\"", shown.Substring(0, shown.LastIndexOf("m_txt_lan_info")).TrimEnd());
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 355"));
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 356"));
		}
	}

	[Fact]
	public void MyRankAndTopTen()
	{
		using (GameRun run = new GameRun("A9_meeting.json"))
		{
			string shown = run.Play(Meeting + "click m_btn_rank\nwait 0.3\nshow\nclick m_btn_topten\nwait 0.3\nshow");
			// The player's own row is matched as five consecutive lines: name, rank 5, empty guild
			// and time, and the self marker.
			Assert.Contains("m_txt_name \"船长\"\n            m_txt_rank \"5\"\n            m_txt_guild\n            m_txt_time\n            m_s_rank_self", shown.Replace("\r", ""));
			Assert.Contains("m_txt_name \"丙\"", shown);
			Assert.Contains("RankTopTenWin(Clone)", shown);
			Assert.Contains("m_txt_name \"王者\"", shown);
		}
	}

	[Fact]
	public void DailyRankRewards()
	{
		using (GameRun run = new GameRun("A9_meeting.json"))
		{
			string shown = run.Play(Meeting + "click m_btn_rank\nwait 0.3\nclick m_btn_reward\nwait 0.3\nclick m_smallCard_base1\nwait 0.3\nshow");
			Assert.Contains("m_txt_time \"排名战奖励每天 21:00 发送\"", shown);
			Assert.Contains("m_txt_infocard \"获得【黄金船长】角色\"", shown);
			Assert.Contains("m_txt_infocard1 \"获得【海妖】角色\"", shown);
			Assert.Contains("m_txt_num1 \"第2名：获得 × 3000\"", shown);
			Assert.Contains("m_txt_info \"前 4名：获得 ×1000\"", shown);
			Assert.Contains("BigCardWin(Clone)", shown);
		}
	}

	[Fact]
	public void RankFightHistory()
	{
		using (GameRun run = new GameRun("A9_meeting.json"))
		{
			string shown = run.Play(Meeting + "click m_btn_record\nwait 0.3\nshow");
			// The first record must show number 4, time 10:20 and a loss for the opponent. Another
			// record must have the reverse result.
			Assert.Contains("m_txt_num \"4\"\n            m_txt_time \"10:20\"\n            m_s_equal [lost]\n            m_s_self [win]", shown.Replace("\r", ""));
			Assert.Contains("m_s_equal [win]\n            m_s_self [lost]", shown.Replace("\r", ""));
			Assert.Contains("m_txt_equal_name \"乙\"", shown);
		}
	}

	/// <summary>
	/// Declared mid-class; const fields can reference each other regardless of order, so Tangled
	/// still builds on Corsair.
	/// </summary>
	const string Tangled = Corsair + "click m_btn_tangledfirght\nwait 0.5\n";

	[Fact]
	public void BrawlBattleResultAndCooldownTip()
	{
		using (GameRun run = new GameRun("A9_tangled.json"))
		{
			string shown = run.Play(Tangled + "show\nclick m_btn_fight\nwait 0.5\nshow\nclick BattleResultWin(Clone)\nwait 0.5\nclick m_btn_fight\nwait 0.2\nshow");
			Assert.Contains("m_txt_winpernum \"66%\"", shown);
			Assert.Contains("m_txt_lan_info \"无差别战金币奖励每天 22:00 发放,再胜利2场能领取[ffff00]卷轴[-]x5\"", shown);
			Assert.Contains("m_txt_coin \"100\"\n        m_txt_exp \"20\"", shown.Replace("\r", ""));
			Assert.Contains("m_txt_succ \"75%\"", shown);
			Assert.Contains("m_txt_cdnum \"04:5", shown);
			Assert.Contains("m_txt_content \"休息中，请耐心等待！", shown);
			// Only the first m_btn_fight press may log 358 [3], because the second falls inside
			// the cooldown.
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 358 [3]"));
		}
	}

	[Fact]
	public void ClearBrawlCooldown()
	{
		using (GameRun run = new GameRun("A9_tangled.json"))
		{
			string shown = run.Play(Tangled + "click m_btn_cd\nwait 0.2\nclick m_btn_fight\nwait 0.5\nclick BattleResultWin(Clone)\nwait 0.5\nclick m_btn_cd\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.3\nshow");
			Assert.Contains("m_txt_cost \"需要花费 30\"", shown);
			// As in ClearRankCooldown, the line just before the last m_txt_lan_info must read
			// 00:00, here after confirming a cost of 30.
			Assert.EndsWith("m_txt_cdnum \"00:00\"", shown.Substring(0, shown.LastIndexOf("m_txt_lan_info")).TrimEnd());
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 360"));
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 361"));
		}
	}

	[Fact]
	public void ClaimBrawlScroll()
	{
		using (GameRun run = new GameRun("A9_tangled.json"))
		{
			string shown = run.Play(Tangled + "click m_btn_getReward\nwait 0.3\nshow");
			// After the claim the lan info line must offer x4 scrolls, and a 374 entry must be
			// logged.
			Assert.Contains("m_txt_lan_info \"无差别战金币奖励每天 22:00 发放,可领取[ffff00]卷轴[-]x4\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 374"));
		}
	}

	[Fact]
	public void WantedSeatAndLevelGate()
	{
		using (GameRun run = new GameRun("A9_wanted.json"))
		{
			// The first show is taken on the main screen to catch the wanted nickname. The second
			// follows m_btn_more, which must be refused by the level 8 gate without opening
			// RankTopTenWin.
			string shown = run.Play(GameRun.Login + "show\nclick m_s_wanted\nwait 0.5\nclick m_btn_more\nwait 0.2\nshow");
			Assert.Contains("m_txt_wantednick \"海盗王\"", shown);
			Assert.Contains("m_txt_name \"天帝甲\"", shown);
			Assert.Contains("m_txt_time \"1天01:01:0", shown);
			Assert.Contains("m_txt_lv \"只有世界排名前 50 的人才可以挑战天帝\"", shown);
			Assert.Contains("m_txt_content \"该功能在8级开放\"", shown);
			Assert.DoesNotContain("RankTopTenWin", shown);
		}
	}
}
