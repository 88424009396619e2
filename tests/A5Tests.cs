using Xunit;

public class A5Tests
{
	[Fact]
	public void EvolveAPurpleCard()
	{
		using (GameRun run = new GameRun("A5_evo.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_strengthen\nwait 0.5\nclick m_btn_cardEvo\nwait 0.5\nclick m_btn_purple\nwait 0.5\nclick m_btn_evo\n"
				+ "click m_btn_select\nwait 0.5\nclick CommonSelectCardWin(Clone)/m_btn_back\nwait 0.5\nshow\nclick m_btn_evo\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"请选择一张卡牌进行超进化！\"", shown);
			Assert.Contains("m_txt_cost \"5万金币\"", shown);
			Assert.Contains("m_txt_mat1_num \"[FF0000]1/3[-]\"", shown);
			Assert.Contains("<- 683 [31]", run.ServerLog);
			Assert.Contains("m_txt_change_atc \"670 >>> 600\"", shown);
			Assert.Contains("m_txt_type \"超进化1星\"", shown);
		}
	}
}
