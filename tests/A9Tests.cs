using Xunit;

public class A9Tests
{
	const string Corsair = GameRun.Login + "click m_btn_corsair\nwait 0.5\n";

	[Fact]
	public void CorsairHubRoutesAndArenaClosedShowsTip()
	{
		using (GameRun run = new GameRun("A9_corsair.json"))
		{
			string shown = run.Play(Corsair + "click m_btn_rank\nwait 0.2\nshow\nclick m_btn_tangledfirght\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"竞技天梯暂未开启！\"", shown);
			Assert.DoesNotContain("RankListWin", shown);
			Assert.Contains("TangledFightWin(Clone)", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 357"));
		}
	}

	[Fact]
	public void RankFightListChallengeAndCooldownTip()
	{
		using (GameRun run = new GameRun("A9_meeting.json"))
		{
			string shown = run.Play(Corsair + "click m_btn_meeting\nwait 0.5\nclick m_btn_fight\nwait 0.3\nclick m_btn_fight\nwait 0.2\nshow");
			Assert.Contains("m_txt_name \"甲\"", shown);
			Assert.Contains("m_txt_rank \"5\"", shown);
			Assert.Contains("m_txt_lan_info \"今日还有 2 次挑战机会\"", shown);
			Assert.Contains("m_txt_cdnum \"04:5", shown);
			Assert.Contains("m_txt_content \"休息中，请耐心等待！", shown);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 353 [2]"));
		}
	}
}
