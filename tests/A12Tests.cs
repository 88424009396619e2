using Xunit;

public class A12Tests
{
	const string Guild = GameRun.Login + "click m_btn_social\nwait 0.5\nclick btn_union\nwait 1\n";

	[Fact]
	public void OpenMyGuildShowsInfoNewsAndBadge()
	{
		using (GameRun run = new GameRun("A12_guild.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_social\nwait 0.5\nshow\nclick btn_union\nwait 1\nshow\nclick G_NewsPop(Clone)/m_btn_close\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_tip_numguild \"2\"", shows[1]);
			Assert.Contains("m_txt_news \"会长留言：明早集合\"", shows[2]);
			Assert.Contains("m_btn_apply", shows[2]);
			Assert.Contains("m_tip_guild", shows[2]);
			Assert.Contains("m_txt_curjob \"会长\"", shows[2]);
			Assert.Contains("m_btn_manage\n            m_btn_dis\n            m_btn_notice\n            m_txt_name \"七海\"", shows[2]);
			Assert.DoesNotContain("G_NewsPop", shows[3]);
			Assert.Equal(2, System.Array.FindAll(run.ServerLog, l => l.StartsWith("<- 485")).Length);
		}
	}

	[Fact]
	public void GuildNeedsLevel()
	{
		using (GameRun run = new GameRun("A12_lowlv.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_social\nwait 0.5\nclick btn_union\nwait 0.5\nclick m_btn_paiming\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"该功能在6级开放\"", shown);
			Assert.DoesNotContain("<- 459", string.Join("\n", run.ServerLog));
			Assert.DoesNotContain("<- 460", string.Join("\n", run.ServerLog));
		}
	}

	[Fact]
	public void BrowseSearchAndApplyWithoutGuild()
	{
		using (GameRun run = new GameRun("A12_noguild.json"))
		{
			string shown = run.Play(Guild + "click btn_add\nwait 0.3\nshow\ntype m_input_search 海军\nclick m_btn_search\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_num \"团员数量12/30\"", shows[1]);
			Assert.Single(System.Text.RegularExpressions.Regex.Matches(shows[1], "btn_add\n"));
			Assert.Contains("m_btn_create", shows[1]);
			Assert.DoesNotContain("海盗联盟", shows[2]);
			Assert.Contains("<- 465 [\"海盗联盟\"]", run.ServerLog);
			Assert.Contains("<- 463 [\"海军\"]", run.ServerLog);
		}
	}

	[Fact]
	public void CreateGuildThenMyGuildTabs()
	{
		using (GameRun run = new GameRun("A12_noguild.json"))
		{
			string shown = run.Play(Guild + "click m_btn_create\nwait 0.5\nshow\ntype m_input_name 七海\ntype m_input_motto 出航\nclick btn_logo(Clone)\nclick CreatGuildPop(Clone)/m_btn_create\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_cost \"50000\"", shows[1]);
			Assert.Contains("m_txt_name \"[ffffff]见习水手[-]\"", shows[1]);
			Assert.DoesNotContain("CreatGuildPop", shows[2]);
			Assert.Contains("MyGuildWin(Clone)", shows[2]);
			Assert.Contains("<- 464 [\"七海\",\"出航\",1]", run.ServerLog);
		}
	}

	[Fact]
	public void GuildRanking()
	{
		using (GameRun run = new GameRun("A12_noguild.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_social\nwait 0.5\nclick m_btn_paiming\nwait 1\nshow");
			Assert.Contains("m_txt_guildname \"海盗联盟\"", shown);
			Assert.Contains("m_txt_allzongtili \"300000\"", shown);
			Assert.Contains("txt_tipname \"top 2\"", shown);
		}
	}

	const string MyGuild = Guild + "click G_NewsPop(Clone)/m_btn_close\nwait 0.3\n";

	[Fact]
	public void EditNoticeThenEmblemAndMotto()
	{
		using (GameRun run = new GameRun("A12_guild.json"))
		{
			string shown = run.Play(MyGuild + "click m_btn_notice\nwait 0.3\nshow\ntype m_input_notice 周末攻城\nclick m_btn_save\nwait 0.5\nshow\nclick m_btn_manage\nwait 0.5\nclick btn_logo(Clone)\ntype m_input_motto 新口号\nclick ManageGuildWin(Clone)/m_btn_back\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("label \"每天签到\"", shows[1]);
			Assert.Contains("m_txt_notice \"周末攻城\"", shows[2]);
			Assert.DoesNotContain("G_NoticePop", shows[2]);
			Assert.Contains("GuildWin(Clone)", shows[3]);
			Assert.Contains("<- 487 [\"周末攻城\"]", run.ServerLog);
			Assert.Contains("<- 479 [0,\"新口号\"]", run.ServerLog);
		}
	}

	[Fact]
	public void DissolveGuildAsChairman()
	{
		using (GameRun run = new GameRun("A12_guild.json"))
		{
			string shown = run.Play(MyGuild + "click m_btn_dis\nwait 0.3\nshow\nclick m_btn_ok\nwait 1\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_content \"真的要解散公会么？\"", shows[1]);
			Assert.Contains("GuildListWin(Clone)", shows[2]);
			Assert.Contains("<- 476 []", run.ServerLog);
		}
	}

	[Fact]
	public void LeaveGuildAsMember()
	{
		using (GameRun run = new GameRun("A12_member.json"))
		{
			string shown = run.Play(Guild + "show\nclick m_btn_exit\nwait 0.3\nshow\nclick m_btn_ok\nwait 1\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("MyGuildWin(Clone)\n            m_btn_exit\n            m_txt_name \"七海\"", shows[1]);
			Assert.DoesNotContain("m_btn_apply", shows[1]);
			Assert.Contains("m_txt_content \"真的要退出公会么？\"", shows[2]);
			Assert.Contains("GuildListWin(Clone)", shows[3]);
			Assert.Contains("<- 466 []", run.ServerLog);
		}
	}
}
