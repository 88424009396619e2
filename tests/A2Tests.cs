using Xunit;

public class A2Tests
{
	[Fact]
	public void PlayerStatusShowsPropsAndLockedFeatureTip()
	{
		using (GameRun run = new GameRun("A2_player.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_xf_tip\nwait 0.5\nshow");
			Assert.Contains("txt_coins \"2万\"", shown);
			Assert.Contains("txt_rmb \"9999\"", shown);
			Assert.Contains("m_s_vip_4 [vip_icon_4_1]", shown);
			Assert.Contains("m_txt_content \"该功能在6级开放\"", shown);
		}
	}

	[Fact]
	public void BadgesAndChatCountShow()
	{
		using (GameRun run = new GameRun("A2_badges.json"))
		{
			string shown = run.Play(GameRun.Login + "show\nclick m_btn_menu\nwait 0.5\nshow");
			foreach (string tip in new[] { "m_tip_ship", "m_tip_social", "m_tip_menu", "m_tip_activity", "m_btn_fristChongzhi", "m_s_optreasure", "m_tip_mail" })
				Assert.Contains(tip + "\n", shown.Replace("\r", ""));
			Assert.Contains("m_txt_chatnum \"2\"", shown);
		}
	}

	[Fact]
	public void EventIndicatorsAndSignInAward()
	{
		using (GameRun run = new GameRun("A2_events.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_back\nwait 0.5\nclick m_btn_cancel\nwait 0.5\nshow");
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 97"));
			Assert.Contains("m_s_hegemony [qijiezhengba_1]", shown);
			Assert.Contains("m_s_chest\n", shown.Replace("\r", ""));
			Assert.Contains("m_txt_wantednick \"海盗王\"", shown);
		}
	}

	[Fact]
	public void BuyStaminaThenRefused()
	{
		using (GameRun run = new GameRun("A2_mobility.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_add\nwait 0.5\nshow\nclick m_btn_ok\nwait 0.5\nshow\nclick m_btn_add\nwait 0.5\nclick m_btn_ok\nwait 0.5\nshow");
			Assert.Contains("m_txt_cost \"需要花费 30\"", shown);
			Assert.Contains("m_txt_mobility \"130 / 100\"", shown);
			Assert.Contains("txt_title \"今日购买次数已用完\"", shown);
			Assert.Equal(2, System.Array.FindAll(run.ServerLog, l => l.StartsWith("<- 61")).Length);
		}
	}
}
