using Xunit;

public class A4Tests
{
	[Fact]
	public void DeckShowsTheGroupAndSwitchesGroup()
	{
		using (GameRun run = new GameRun("A4_deck.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_card\nwait 1\nshow\nclick m_txt_cardgroup\nwait 0.5\nclick OptSelectItem(Clone)\nwait 1\nshow");
			Assert.Contains("txt_name \"[9c00ff]紫晶海妖[-]\"", shown);
			Assert.Contains("m_txt_at \"870\"", shown);
			Assert.Contains("m_txt_cost \"39\"", shown);
			Assert.Contains("m_txt_cardgroup \"卡组2\"", shown);
			Assert.Contains("m_txt_cardgroup \"卡组1\"", shown);
			Assert.Contains("<- 200 [1]", run.ServerLog);
		}
	}
}
