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

	const string SkillWin = "click m_btn_strengthen\nwait 0.5\nclick m_btn_skillEvo\nwait 0.5\n";
	const string PickCard = "click m_btn_select\nwait 0.5\nclick CommonSelectCardWin(Clone)/m_btn_back\nwait 0.5\n";

	[Fact]
	public void UpgradeAnEvolvedCardsSkill()
	{
		using (GameRun run = new GameRun("A5_skill.json"))
		{
			string shown = run.Play(GameRun.Login + SkillWin + PickCard + "show\nclick m_btn_skill\nwait 0.5\nshow");
			Assert.Contains("m_txt_name2 \"重击III（需要技能点:4)\"", shown);
			Assert.Contains("<- 684 [31,0,103]", run.ServerLog);
			Assert.Contains("m_txt_content \"技能升级成功！\"", shown);
			Assert.Contains("m_txt_name2 \"重击III(满级)\"", shown);
			Assert.Contains("m_txt_point \"1\"", shown);
		}
	}

	[Fact]
	public void ResetACardsSkills()
	{
		using (GameRun run = new GameRun("A5_skill.json"))
		{
			string shown = run.Play(GameRun.Login + SkillWin + "click m_btn_reset\nshow\nclick ShowTip(Clone)\n" + PickCard + "click m_btn_reset\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"请先选择一张卡牌！\"", shown);
			Assert.Contains("m_txt_cost \"需要花费50\"", shown);
			Assert.Contains("<- 685 [31]", run.ServerLog);
			Assert.Contains("m_txt_content \"技能重置成功！\\n卡牌的技能点额外增加了2点\"", shown);
			Assert.Contains("m_txt_point \"7\"", shown);
		}
	}

	[Fact]
	public void BreakCardsIntoEvolutionPoints()
	{
		using (GameRun run = new GameRun("A5_break.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_strengthen\nwait 0.5\nclick m_btn_cardEvo\nwait 0.5\nclick m_btn_purple\nwait 0.5\nclick m_btn_exchange\nwait 0.5\n"
				+ "click MatExchangeWin(Clone)/m_btn_exchange\nwait 0.5\nclick m_btn_dmat\nshow\nclick ShowTip(Clone)\nclick m_btn_auto\nwait 0.5\nshow\nclick ShowTip(Clone)\n"
				+ "click m_btn_select\nwait 0.5\nclick SmallCard(Clone)\nclick CommonSelectCardWin(Clone)/m_btn_back\nwait 0.5\nshow\n"
				+ "click m_btn_auto\nwait 0.5\nclick m_btn_dmat\nwait 0.5\nshow\nclick ShowTip(Clone)\nshow");
			Assert.Contains("m_txt_content \"至少要选择一张卡牌！\"", shown);
			Assert.Contains("m_txt_content \"没有合适的1、2星卡牌！\"", shown);
			Assert.Contains("m_txt_showpoint \"15\"", shown);
			Assert.Contains("<- 678 [[11,12]]", run.ServerLog);
			Assert.Contains("m_txt_content \"分解卡牌完成！\"", shown);
			Assert.Contains("m_txt_point \"115\"", shown);
		}
	}

	[Fact]
	public void ExchangeEvolutionPointsForAMaterial()
	{
		using (GameRun run = new GameRun("A5_mat.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_strengthen\nwait 0.5\nclick m_btn_cardEvo\nwait 0.5\nclick m_btn_purple\nwait 0.5\nclick m_btn_exchange\nwait 0.5\nshow\nclick m_btn_exc\nwait 0.5\nshow");
			Assert.Contains("m_txt_title \"进化石\"", shown);
			Assert.Contains("m_txt_point \"300\"", shown);
			Assert.Contains("<- 681 [7]", run.ServerLog);
			string after = shown.Substring(shown.LastIndexOf("[player] > show"));
			Assert.Contains("m_txt_num \"2\"", after);
			Assert.Contains("m_txt_point \"200\"", after);
			Assert.Contains("m_txt_content \"兑换成功！\"", after);
		}
	}
}
