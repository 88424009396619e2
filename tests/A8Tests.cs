using Xunit;

public class A8Tests
{
	const string Records = GameRun.Login + "click m_btn_menu\nwait 0.5\nclick m_btn_record\nwait 0.5\n";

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
	public void BattleRecordIsSharedToChat()
	{
		using (GameRun run = new GameRun("A8_records.json"))
		{
			string shown = run.Play(Records + "click btn_push#2\nwait 0.3\nshow");
			Assert.Contains("m_txt_content \"战报分享成功！\"", shown);
			Assert.Contains(run.ServerLog, l => l == "<- 367 [\"r2\"]");
		}
	}
}
