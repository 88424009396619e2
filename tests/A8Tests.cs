/*
 * Plays node battles step by step and automatically, shows the result window, lists and replays
 * battle records, shares a record, and runs the built-in test battle. Each test reaches its screen
 * through the Battle or Records prefix, or through the --battle-test argument, and then splits
 * show dumps on "> show" and checks exact server log lines.
 */
using Xunit;

public class A8Tests
{
	/// <summary>
	/// Battle enters the first node's elite fight and waits two seconds, so the battle screen is up
	/// before the test's own commands.
	/// </summary>
	const string Battle = GameRun.Login + "click m_btn_map\nwait 1\nclick MapNode(Clone)\nwait 0.5\nclick m_btn_e_fight\nwait 2\n";
	const string Records = GameRun.Login + "click m_btn_menu\nwait 0.5\nclick m_btn_record\nwait 0.5\n";

	[Fact]
	public void BattleIsPlayedRoundByRound()
	{
		using (GameRun run = new GameRun("A8_battle.json"))
		{
			// The m_btn_speed click must produce the level or VIP gate title. The round still
			// advances to 2 after a hand card is played and the fight is started.
			string shown = run.Play(Battle + "show\nclick m_btn_speed\nclick m_fightArea1/m_handList/BtlCardHead(Clone)\nwait 0.5\nclick m_btn_start_fight\nwait 3\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_name \"沙滩守卫\"", s[1]);
			Assert.Contains("m_txt_name \"[ffffff]巨钳蟹[-]\"", s[1]);
			Assert.Contains("m_txt_round \"1\"", s[1]);
			Assert.Contains("txt_title \"该功能需45级或周卡及以上VIP开启\"", s[2]);
			Assert.Contains("m_txt_round \"2\"", s[2]);
			Assert.Contains("m_txt_hp \"1350\"", s[2]);
			Assert.Contains(run.ServerLog, l => l == "<- 333 [[1]]");
		}
	}

	[Fact]
	public void BattleIsAutoFoughtToTheEnd()
	{
		using (GameRun run = new GameRun("A8_battle.json"))
		{
			// m_btn_jump_tip yields its own gate title. Auto fight must then send 334 with an
			// empty nested list and reach the 1350 hp state.
			string shown = run.Play(Battle + "click m_btn_jump_tip\nclick m_btn_auto_fight\nwait 3\nshow");
			Assert.Contains("txt_title \"该功能需45级或月卡VIP开启,使用快枪手勋章可以跳过指定类型的战斗\"", shown);
			Assert.Contains("m_txt_hp \"1350\"", shown);
			Assert.Contains(run.ServerLog, l => l == "<- 334 [[]]");
		}
	}

	[Fact]
	public void BattleResultIsShownThenTheFightMenuReturns()
	{
		using (GameRun run = new GameRun("A8_battle.json"))
		{
			string shown = run.Play(Battle + "click m_btn_auto_fight\nwait 3\nshow\nclick BattleResultWin(Clone)\nwait 1\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_coin \"120\"", s[1]);
			Assert.Contains("m_txt_exp \"30\"", s[1]);
			Assert.Contains("m_txt_tips \"过关条件：获得战斗胜利（过关达成）\"", s[1]);
			Assert.Contains("m_s_winOrLose [shenglishibai_1]", s[1]);
			// Once the result window is clicked, the second dump must show the fight menu again
			// with the finished marker and no battleground.
			Assert.DoesNotContain("BattleGround", s[2]);
			Assert.Contains("MapFightMenus(Clone)", s[2]);
			Assert.Contains("m_s_e_finished", s[2]);
		}
	}

	[Fact]
	public void BattleRecordsAreListed()
	{
		using (GameRun run = new GameRun("A8_records.json"))
		{
			string shown = run.Play(Records + "show");
			Assert.Contains("m_txt_equal_name \"海盗王\"", shown);
			Assert.Contains("m_txt_type \"排名战\"", shown);
			Assert.Contains("m_txt_time \"06-02 08:30\"", shown);
			Assert.Contains(run.ServerLog, l => l == "<- 365 []");
		}
	}

	[Fact]
	public void BattleRecordIsReplayed()
	{
		using (GameRun run = new GameRun("A8_records.json"))
		{
			// The first dump is taken one second after opening the record and the second three
			// seconds later, when the replay has ended and FightingWin is back.
			string shown = run.Play(Records + "click btn_open\nwait 1\nshow\nwait 3\nshow");
			string[] s = shown.Split("> show");
			Assert.Contains("m_txt_name \"海盗王\"", s[1]);
			Assert.Contains("m_txt_name \"[ffffff]见习水手[-]\"", s[1]);
			Assert.DoesNotContain("BattleGround", s[2]);
			Assert.Contains("FightingWin(Clone)", s[2]);
			Assert.Contains(run.ServerLog, l => l == "<- 368 [\"r1\"]");
		}
	}

	[Fact]
	public void BattleRecordIsSharedToChat()
	{
		using (GameRun run = new GameRun("A8_records.json"))
		{
			string shown = run.Play(Records + "click btn_push#2\nwait 0.3\nshow");
			Assert.Contains("m_txt_content \"战报分享成功！\"", shown);
			Assert.Contains(run.ServerLog, l => l == "<- 367 [\"r2\"]");
		}
	}

	[Fact]
	public void BuiltInTestBattlePlaysFromItsFixedReport()
	{
		// No scenario file is given, and Play receives the extra argument --battle-test after the
		// script.
		using (GameRun run = new GameRun())
		{
			string shown = run.Play("wait 16\nshow", "--battle-test");
			Assert.Contains("m_txt_name \"毒牙诺兹\"", shown);
			Assert.Contains("m_txt_name \"[ffffff]巨人守卫[-]\"", shown);
			Assert.Contains("m_txt_hp_max \"/24040\"", shown);
			// The report's effects on card 95, still in the hand, find no fight card; the playback goes on to its last round.
			Assert.Contains("m_txt_round \"15\"", shown);
			Assert.Contains("m_txt_dead \"2\"", shown);
			Assert.DoesNotContain("[error]", shown);
			// The run must not log any line starting with "<-".
			Assert.DoesNotContain(run.ServerLog, l => l.StartsWith("<-"));
		}
	}
}
