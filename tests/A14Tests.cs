using System.Linq;
using Xunit;

public class A14Tests
{
	// From the main window to the ranked ladder's tier list.
	const string Ladder = GameRun.Login + "click m_btn_corsair\nclick m_btn_rank\nwait 0.5\n";

	[Fact]
	public void LadderListShowsTierStates_SignedUpElsewhereIsRefused()
	{
		using (GameRun run = new GameRun("A14_list.json"))
		{
			string shown = run.Play(Ladder + "click m_btn_three\nshow");
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 609 "));
			Assert.Contains("m_txt_three \"报名中\"", shown);
			Assert.Contains("m_txt_five \"结果公示\"", shown);
			Assert.Contains("m_txt_record \"12\"", shown);
			Assert.Contains("m_txt_content \"您已经报名了其他比赛！\"", shown);
		}
	}
}
