using Xunit;

public class A10Tests
{
	const string Schedule = GameRun.Login + "click m_s_hegemony\nwait 0.5\n";
	const string Boss = Schedule + "click m_btn_enter\nwait 0.5\n";

	[Fact]
	public void HegemonyAndTreasureLevelGates()
	{
		using (GameRun run = new GameRun())
		{
			string shown = run.Play(GameRun.Login + "click m_s_hegemony\nwait 0.2\nshow\nclick ShowTip(Clone)\nclick m_s_optreasure\nwait 0.2\nshow");
			Assert.Contains("m_txt_content \"该功能在12级开放\"", shown);
			Assert.Contains("m_txt_content \"该功能在30级开放\"", shown);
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
			string shown = run.Play(Boss + "show\nclick m_btn_fight\nwait 0.3\nclick m_btn_fight\nwait 0.2\nshow");
			Assert.Contains("m_txt_energy \"600/1000\"", shown);
			Assert.Contains("m_txt_name \"海妖王\"", shown);
			Assert.Contains("m_txt_force2 \"萝莉\"", shown);
			Assert.Contains("m_txt_honor \"150\"", shown);
			Assert.Contains("m_txt_energy \"500/1000\"", shown);
			Assert.Contains("m_txt_rank \"3\"", shown);
			Assert.Contains("m_txt_cd \"04:5", shown);
			Assert.Contains("m_txt_content \"休息中，请耐心等待！", shown);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 441 [1]"));
		}
	}

	[Fact]
	public void ClearHegemonyCooldown()
	{
		using (GameRun run = new GameRun("A10_hegemony.json"))
		{
			string shown = run.Play(Boss + "click m_btn_cd\nwait 0.2\nclick m_btn_fight\nwait 0.3\nclick m_btn_cd\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.3\nshow");
			Assert.Contains("m_txt_cost \"需要花费 25\"", shown);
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
			Assert.Contains("m_txt_content \"【重置加成状态】\"", shown);
			Assert.Contains("m_txt_cost \"需要花费 20\"", shown);
			Assert.Contains("m_txt_force1 \"御兄\"", shown);
			Assert.Contains("m_txt_at2 \"防御+8%\"", shown);
			Assert.Equal(new[] { "<- 445 [1,0]", "<- 445 [1,3]", "<- 445 [1,1]" }, System.Array.FindAll(run.ServerLog, l => l.StartsWith("<- 445")));
		}
	}

	[Fact]
	public void HegemonyRankRewards()
	{
		using (GameRun run = new GameRun("A10_hegemony.json"))
		{
			string shown = run.Play(Boss + "click m_btn_rank\nwait 0.3\nclick m_smallCard_base\nwait 0.3\nshow");
			Assert.Contains("m_txt_infocard \"获得【黄金船长】角色\"", shown);
			Assert.Contains("m_txt_rank \"第二名击败BOSS奖励\"", shown);
			Assert.Contains("RankAwardsLabel(Clone) \"×5000\" [jinbi]", shown);
			Assert.Contains("m_txt_rank \"功勋值奖励4-10\"", shown);
			Assert.Contains("BigCardWin(Clone)", shown);
		}
	}
}
