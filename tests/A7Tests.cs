/*
 * Covers the world map, night mode, node fights, invaded nodes, the star lottery, adventure dice
 * and attempt purchases, ghost ship hunting and the maze. It uses the same pattern as the other
 * suites: prefixes navigate, the transcript is split on "> show" into pieces s[1], s[2] and s[3],
 * and ServerLog is searched for exact "<- " lines. Most tests take two or three dumps so the state
 * before and after an action can be compared.
 */
using Xunit;

public class A7Tests
{
	const string Map = GameRun.Login + "click m_btn_map\nwait 1\n";
	/// <summary>
	/// Maze clicks the second map tab and then the second node. Ship opens the adventure window
	/// from MapWin and presses m_btn_fright. Both extend Map by const concatenation.
	/// </summary>
	const string Maze = Map + "click m_btn_mapnum#2\nwait 0.3\nclick MapNode(Clone)#2\nwait 0.5\n";
	const string Ship = Map + "click MapWin(Clone)/m_btn_advent\nwait 0.5\nclick m_btn_fright\nwait 0.5\n";

	[Fact]
	public void MapShowsNodesPushesAndSwitchesTabs()
	{
		using (GameRun run = new GameRun("A7_map.json"))
		{
			// Tab 3 is clicked before the first dump and tab 2 before the second, so s[1] reflects
			// tab 3 and s[2] reflects tab 2.
			string shown = run.Play(Map + "click m_btn_mapnum#3\nwait 0.3\nshow\nclick m_btn_mapnum#2\nwait 0.3\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_starnum \"5/9\"", s[1]);
			Assert.Contains("m_txt_name \"灯塔\"", s[1]);
			Assert.Contains("m_txt_mapname \"新手海湾\"", s[1]);
			Assert.Contains("m_txt_mapname \"迷雾群岛\"", s[2]);
			// Map 2, opened by push 252, loses its lock; map 3 stays locked.
			Assert.DoesNotContain("m_s_lock\n            m_txt_mapnum \"2\"", s[1]);
			Assert.Contains("m_s_lock\n            m_txt_mapnum \"3\"", s[1]);
			Assert.Contains(run.ServerLog, l => l == "<- 240 [1]");
		}
	}

	[Fact]
	public void NightModeIsRefusedWhileClosedThenOpensNightMap()
	{
		using (GameRun run = new GameRun("A7_night.json"))
		{
			// The first m_btn_night press is refused and dismissed with m_btn_Cancel. After the
			// map is reopened, a second press must show the night map and log 240 [2].
			string shown = run.Play(Map + "click m_btn_night\nwait 0.3\nshow\nclick m_btn_Cancel\nclick m_btn_map\nwait 0.5\nclick m_btn_night\nwait 0.5\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_content \"不满足进入黑夜模式条件！\"", s[1]);
			Assert.Contains("m_txt_mapname \"夜之海湾\"", s[2]);
			Assert.Contains(run.ServerLog, l => l == "<- 240 [2]");
		}
	}

	[Fact]
	public void NodeFightUpdatesStaminaAndStarsAndShowsServerError()
	{
		using (GameRun run = new GameRun("A7_fight.json"))
		{
			// The m_btn_e_fight result is checked in s[1] (stamina 74 / 100 and the finished
			// marker). The m_btn_n_fight press that follows must bring up the not-enough-stamina
			// title in s[2].
			string shown = run.Play(Map + "click MapNode(Clone)\nwait 0.5\nclick m_btn_e_fight\nwait 0.5\nshow\nclick m_btn_n_fight\nwait 0.5\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_mobility \"74 / 100\"", s[1]);
			Assert.Contains("m_s_e_finished", s[1]);
			Assert.Contains("txt_title \"体力不足\"", s[2]);
			Assert.Contains(run.ServerLog, l => l == "<- 241 [1,1]");
		}
	}

	[Fact]
	public void InvadedNodeIsRetakenAtOnce()
	{
		using (GameRun run = new GameRun("A7_invade.json"))
		{
			// The dump before clicking node #2 must show the invade marker and zero income. The
			// dump after must show no marker, 120 income and a 241 [1,2] entry.
			string shown = run.Play(Map + "show\nclick MapNode(Clone)#2\nwait 0.5\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_s_invade", s[1]);
			Assert.Contains("m_txt_income \"0\"", s[1]);
			Assert.DoesNotContain("m_s_invade", s[2]);
			Assert.Contains("m_txt_income \"120\"", s[2]);
			Assert.Contains(run.ServerLog, l => l == "<- 241 [1,2]");
		}
	}

	[Fact]
	public void LotteryNeedsAllStarsThenDrawsTheCardTheServerGives()
	{
		using (GameRun run = new GameRun("A7_lottery.json"))
		{
			// The first lottery press is refused. The test leaves and reopens the map, presses
			// again, picks a card, confirms with m_btn_choose and clicks the second card, then
			// dumps once.
			string shown = run.Play(Map + "click m_btn_lottery\nwait 0.3\nshow\nclick MapWin(Clone)/m_btn_back\nwait 0.5\nclick m_btn_map\nwait 1\nclick m_btn_lottery\nwait 0.5\n"
				+ "click LotteryCard(Clone)\nwait 0.2\nclick m_btn_choose\nwait 1.2\nclick LotteryCard(Clone)#2\nwait 0.5\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_content \"当前关卡全三星后才能参与抽奖\"", s[1]);
			Assert.Contains("m_txt_name \"卷轴x5\"", s[2]);
			Assert.Contains("BigCardAlert(Clone)", s[2]);
			Assert.Contains("txt_name \"[ffffff]巨钳蟹[-]\"", s[2]);
			// The expected entry carries a nested array argument, and the whole string, brackets
			// included, must match.
			Assert.Contains(run.ServerLog, l => l == "<- 245 [1,[1]]");
		}
	}

	[Fact]
	public void AdventureDiceMarksTheTileTheServerPicked()
	{
		using (GameRun run = new GameRun("A7_advent.json"))
		{
			// m_btn_advent exists under both MapWin and AdventureWin, so each click is qualified
			// with its window path to pick the right button.
			string shown = run.Play(Map + "click MapWin(Clone)/m_btn_advent\nwait 0.5\nshow\nclick AdventureWin(Clone)/m_btn_advent\nwait 1\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_times \"5/10\"", s[1]);
			Assert.Contains("m_txt_direction \"方向：西南\"", s[1]);
			Assert.Contains("m_txt_times \"4/10\"", s[2]);
			Assert.Contains("m_s_dice [7]", s[2]);
			// Three lines must appear in this order after carriage returns are stripped: the label
			// ending in 携带魔晶, then bg, then m_btn_fright.
			Assert.Contains("携带魔晶\"\n            bg\n            m_btn_fright", s[2].Replace("\r", ""));
			Assert.Contains(run.ServerLog, l => l == "<- 636 [8]");
		}
	}

	[Fact]
	public void BuyingAdventureAttemptsAsksTheCostFirst()
	{
		using (GameRun run = new GameRun("A7_advent.json"))
		{
			string shown = run.Play(Map + "click MapWin(Clone)/m_btn_advent\nwait 0.5\nclick m_btn_add_all\nwait 0.5\nshow\nclick m_btn_ok\nwait 0.5\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_content \"【增加十次探宝机会】\"", s[1]);
			Assert.Contains("m_txt_cost \"需要花费 20\"", s[1]);
			Assert.Contains("m_txt_times \"6/10\"", s[2]);
			Assert.Contains("m_txt_content \"冒险力增加成功！\"", s[2]);
			Assert.Contains(run.ServerLog, l => l == "<- 643 [1]");
		}
	}

	[Fact]
	public void GhostShipFoundExploringWaitsForCooldownThenFights()
	{
		using (GameRun run = new GameRun("A7_ghost.json"))
		{
			// Three dumps are taken: s[1] after the first fight press, s[2] after returning and
			// reopening with m_btn_fright, and s[3] after the second fight press.
			string shown = run.Play(Ship + "click m_btn_fight\nwait 0.2\nshow\nclick MobilityWin(Clone)/m_btn_back\nwait 0.5\nclick m_btn_fright\nwait 0.5\nshow\nclick m_btn_fight\nwait 1.5\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_name \"幽灵船\"", shown);
			// The second friend list is empty: no heads, none chosen, the limit still shown.
			Assert.DoesNotContain("GayHead1", s[2]);
			Assert.Contains("m_txt_cur \"0\"", s[2]);
			Assert.Contains("m_txt_max \"3\"", s[2]);
			Assert.Contains("AdventureWin(Clone)", s[3]);
			Assert.DoesNotContain("BattleGround", s[3]);
			Assert.Contains("m_txt_num \"800/800\"", shown);
			Assert.Contains("m_txt_content \"休息中，请耐心等待！您也可以使用魔晶立即结束冷却时间！\"", shown);
			Assert.Contains(run.ServerLog, l => l == "<- 282 [10001,\"gs1\"]");
		}
	}

	[Fact]
	public void GhostShipIsSentToAtMostTheAllowedFriends()
	{
		using (GameRun run = new GameRun("A7_ghost.json"))
		{
			// Six heads are clicked while the limit is 3, so the extra clicks must produce the
			// over-limit message.
			string heads = "click GayHead1(Clone)#1\nclick GayHead1(Clone)#2\nclick GayHead1(Clone)#3\nclick GayHead1(Clone)#4\nclick GayHead1(Clone)#5\nclick GayHead1(Clone)#6\n";
			string shown = run.Play(Ship + heads + "show\nclick MobilityWin(Clone)/m_btn_back\nwait 0.5");
			Assert.Contains("m_txt_content \"不得超过最多可选好友数！\"", shown);
			Assert.Contains("m_txt_cur \"3\"", shown);
			Assert.Contains("m_txt_max \"3\"", shown);
			// With three chosen friends the entry looks like <- 281 ["gs1",[1,2,3]] and splits on
			// commas into 4 pieces. A fourth id would make 5.
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 281 [\"gs1\",[1") && l.Split(',').Length == 4);
		}
	}

	[Fact]
	public void FriendsGhostShipsAreListedFoughtAndCooledDown()
	{
		using (GameRun run = new GameRun("A7_hunt.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_ship\nwait 0.5\nclick m_btn_fight\nwait 1.5\nshow\n"
				+ "click ShowTip(Clone)\nclick m_btn_fight\nwait 0.3\nshow");
			string[] s = shown.Split("> show");
			// Push 291 brings the ship's power to 0; once the fight's battle has played, the window is back without an error.
			Assert.DoesNotContain("[error]", shown);
			Assert.Contains("m_txt_content \"恭喜你击败了触手，奖励在宝箱查收！\"", s[1]);
			Assert.Contains("m_txt_power \"0/800\"", s[2]);
			Assert.Contains("m_txt_nick \"小白\"", s[2]);
			// Prefix match: any cooldown from 09:59 down to 09:50 passes.
			Assert.Contains("m_txt_cd \"09:5", s[2]);
			Assert.Contains("m_txt_content \"休息中，请耐心等待！您也可以使用魔晶立即结束冷却时间！\"", s[2]);
			Assert.Contains(run.ServerLog, l => l == "<- 282 [11,\"gs1\"]");
		}
	}

	[Fact]
	public void GhostShipHuntOpensAtItsLevel()
	{
		using (GameRun run = new GameRun("A7_ghost.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_ship\nwait 0.3\nshow");
			Assert.Contains("m_txt_content \"该功能在5级开放\"", shown);
			// The level gate must stop the request, so no log line may start with 280.
			Assert.DoesNotContain(run.ServerLog, l => l.StartsWith("<- 280"));
		}
	}

	[Fact]
	public void GhostShipCooldownIsClearedForItsCost()
	{
		using (GameRun run = new GameRun("A7_hunt.json"))
		{
			// m_btn_cd is pressed once before the fight and once after it. Only the second press,
			// after ShowTip is dismissed, is dumped and confirmed with m_btn_ok.
			string shown = run.Play(GameRun.Login + "click m_btn_ship\nwait 0.5\nclick GhostShipWin(Clone)/m_btn_cd\nwait 0.3\nclick m_btn_fight\nwait 1.5\n"
				+ "click ShowTip(Clone)\nclick GhostShipWin(Clone)/m_btn_cd\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.3\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_content \"【冷却时间清零】\"", s[1]);
			Assert.Contains("m_txt_cost \"需要花费 30\"", s[1]);
			Assert.Contains("m_txt_cd \"00:00\"", s[2]);
			// Single allows exactly one 283 entry across both m_btn_cd presses, while 284 only
			// needs to appear once or more.
			Assert.Single(run.ServerLog, l => l == "<- 283 []");
			Assert.Contains(run.ServerLog, l => l == "<- 284 []");
		}
	}

	[Fact]
	public void GhostShipQualityIsRefreshedForItsCost()
	{
		using (GameRun run = new GameRun("A7_hunt.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_ship\nwait 0.5\nclick m_btn_ref\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.3\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_content \"【刷新幽灵船品质】\"", s[1]);
			Assert.Contains("m_txt_power \"900/1200\"", s[2]);
			Assert.Contains("m_txt_content \"刷新幽灵船成功，获得威望值x1\"", s[2]);
			Assert.Contains(run.ServerLog, l => l == "<- 285 [12,\"gs2\"]");
		}
	}

	[Fact]
	public void MazeOpensAndExploresUntilNoExploresAreLeft()
	{
		using (GameRun run = new GameRun("A7_maze.json"))
		{
			// s[3] follows an escape and a second explore. At that point the explore count reads 0
			// and both the explore and escape buttons must be gone from the dump.
			string shown = run.Play(Maze + "show\nclick m_btn_explore\nwait 0.3\nshow\nclick m_btn_escape\nwait 0.3\nclick m_btn_explore\nwait 0.3\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_pos \"0/10\"", s[1]);
			Assert.Contains("m_btn_explore", s[1]);
			Assert.Contains("m_txt_pos \"1/10\"", s[2]);
			Assert.Contains("m_txt_mobility \"72 / 100\"", s[2]);
			Assert.Contains("m_t_enemy", s[2]);
			Assert.Contains("m_txt_time \"0\"", s[3]);
			Assert.DoesNotContain("m_btn_explore", s[3]);
			Assert.DoesNotContain("m_btn_escape", s[3]);
			Assert.Contains(run.ServerLog, l => l == "<- 260 [202]");
		}
	}

	[Fact]
	public void MazeRunIsResetForItsCost()
	{
		using (GameRun run = new GameRun("A7_maze.json"))
		{
			// After the reset is confirmed, ShowTip is dismissed and the third dump must show
			// position 0/10, 3 explores and the free reset button instead of escape.
			string shown = run.Play(Maze + "click m_btn_explore\nwait 0.3\nclick m_btn_reset\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.3\nshow\nclick ShowTip(Clone)\nwait 0.3\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_cost \"需要花费 50\"", s[1]);
			Assert.Contains("m_txt_content \"魔界探险重置成功！通关次数越多奖励也越丰厚！\"", s[2]);
			Assert.Contains("m_txt_pos \"0/10\"", s[3]);
			Assert.Contains("m_txt_time \"3\"", s[3]);
			Assert.Contains("m_btn_freereset", s[3]);
			Assert.DoesNotContain("m_btn_escape", s[3]);
			Assert.Contains(run.ServerLog, l => l == "<- 261 [202]");
		}
	}

	[Fact]
	public void MazeEncounterIsFoughtAndTheNextAreaOpens()
	{
		using (GameRun run = new GameRun("A7_maze.json"))
		{
			string shown = run.Play(Maze + "click m_btn_explore\nwait 0.3\nclick m_t_enemy\nwait 2\nshow");
			Assert.Contains("m_txt_content \"进入新区域！\"", shown);
			Assert.Contains("MazeWin(Clone)", shown);
			// Only the text after the last "> show" is checked for BattleGround, so a battle shown
			// earlier in the run does not fail the test.
			Assert.DoesNotContain("BattleGround", shown.Substring(shown.LastIndexOf("> show")));
			Assert.Contains("m_txt_pos \"0/10\"", shown);
			Assert.Contains(run.ServerLog, l => l == "<- 264 [202]");
		}
	}
}
