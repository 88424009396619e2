/*
 * Drives the guild screens by playing GameRun scripts against JSON fixtures, then checks both the
 * rendered text and the server log. Each test opens a GameRun in a using block. It passes Play a
 * newline-separated script of click, type, wait and show commands. Most tests split the returned
 * text on "> show", so shows[n] holds the text after the nth show. The prefixes Guild, MyGuild and
 * Members are built by concatenation, so each assumes the screen the one before it leaves. Log
 * checks look for lines made of "<- ", a code and a JSON argument array.
 */
using Xunit;

public class A12Tests
{
	/// <summary>
	/// Opens the social screen and then the union button. Every guild test except GuildNeedsLevel
	/// and GuildRanking starts from this prefix.
	/// </summary>
	const string Guild = GameRun.Login + "click m_btn_social\nwait 0.5\nclick btn_union\nwait 1\n";

	[Fact]
	public void OpenMyGuildShowsInfoNewsAndBadge()
	{
		using (GameRun run = new GameRun("A12_guild.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_btn_social\nwait 0.5\nshow\nclick btn_union\nwait 1\nshow\nclick G_NewsPop(Clone)/m_btn_close\nwait 0.5\nshow");
			// Index 0 is everything before the first show. With three shows, shows[1] is the
			// social screen, shows[2] is the union view with the news popup still open, and
			// shows[3] is the view after the popup's close button.
			string[] shows = shown.Split("> show");
			Assert.Contains("m_tip_numguild \"2\"", shows[1]);
			Assert.Contains("m_txt_news \"会长留言：明早集合\"", shows[2]);
			Assert.Contains("m_btn_apply", shows[2]);
			Assert.Contains("m_tip_guild", shows[2]);
			Assert.Contains("m_txt_curjob \"会长\"", shows[2]);
			// The newlines and twelve-space indents tie this check to the order and nesting depth
			// in which show prints the chairman's buttons. If the dump layout changes, the check
			// fails even when the buttons are still there.
			Assert.Contains("m_btn_manage\n            m_btn_dis\n            m_btn_notice\n            m_txt_name \"七海\"", shows[2]);
			Assert.DoesNotContain("G_NewsPop", shows[3]);
			// Requires exactly two log lines starting with "<- 485". One too many or one too few
			// fails the test.
			Assert.Equal(2, System.Array.FindAll(run.ServerLog, l => l.StartsWith("<- 485")).Length);
		}
	}

	[Fact]
	public void GuildNeedsLevel()
	{
		using (GameRun run = new GameRun("A12_lowlv.json"))
		{
			// Goes through the guild entry point to m_btn_paiming. The low-level fixture must
			// answer with the level tip rather than a ranking.
			string shown = run.Play(GameRun.Login + "click m_btn_social\nwait 0.5\nclick btn_union\nwait 0.5\nclick m_btn_paiming\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"该功能在6级开放\"", shown);
			// Joining the log into one string lets DoesNotContain search every entry as a
			// substring. No 459 or 460 line may be logged.
			Assert.DoesNotContain("<- 459", string.Join("\n", run.ServerLog));
			Assert.DoesNotContain("<- 460", string.Join("\n", run.ServerLog));
		}
	}

	[Fact]
	public void BrowseSearchAndApplyWithoutGuild()
	{
		using (GameRun run = new GameRun("A12_noguild.json"))
		{
			// shows[1] is the guild list after btn_add. shows[2] is the list after typing 海军 and
			// clicking search.
			string shown = run.Play(Guild + "click btn_add\nwait 0.3\nshow\ntype m_input_search 海军\nclick m_btn_search\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_num \"团员数量12/30\"", shows[1]);
			// The trailing newline means only nodes whose dump line ends in btn_add are counted,
			// and exactly one is required.
			Assert.Single(System.Text.RegularExpressions.Regex.Matches(shows[1], "btn_add\n"));
			Assert.Contains("m_btn_create", shows[1]);
			Assert.DoesNotContain("海盗联盟", shows[2]);
			// Contains on the log array compares whole entries, so the logged arguments must match
			// character for character.
			Assert.Contains("<- 465 [\"海盗联盟\"]", run.ServerLog);
			Assert.Contains("<- 463 [\"海军\"]", run.ServerLog);
		}
	}

	[Fact]
	public void CreateGuildThenMyGuildTabs()
	{
		using (GameRun run = new GameRun("A12_noguild.json"))
		{
			// The create button inside the popup is addressed through CreatGuildPop(Clone)/,
			// because the list screen clicked just before also has an m_btn_create.
			string shown = run.Play(Guild + "click m_btn_create\nwait 0.5\nshow\ntype m_input_name 七海\ntype m_input_motto 出航\nclick btn_logo(Clone)\nclick CreatGuildPop(Clone)/m_btn_create\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_cost \"50000\"", shows[1]);
			Assert.Contains("m_txt_name \"[ffffff]见习水手[-]\"", shows[1]);
			Assert.DoesNotContain("CreatGuildPop", shows[2]);
			Assert.Contains("MyGuildWin(Clone)", shows[2]);
			// The logged array holds the two typed strings followed by 1.
			Assert.Contains("<- 464 [\"七海\",\"出航\",1]", run.ServerLog);
		}
	}

	[Fact]
	public void GuildRanking()
	{
		using (GameRun run = new GameRun("A12_noguild.json"))
		{
			// Goes from the social screen straight to m_btn_paiming without the Guild prefix, so
			// no guild view comes first.
			string shown = run.Play(GameRun.Login + "click m_btn_social\nwait 0.5\nclick m_btn_paiming\nwait 1\nshow");
			Assert.Contains("m_txt_guildname \"海盗联盟\"", shown);
			Assert.Contains("m_txt_allzongtili \"300000\"", shown);
			Assert.Contains("txt_tipname \"top 2\"", shown);
		}
	}

	/// <summary>
	/// Extends Guild by closing the news popup that the guild fixture shows on entry. This is the
	/// same close the first test checks in shows[3].
	/// </summary>
	const string MyGuild = Guild + "click G_NewsPop(Clone)/m_btn_close\nwait 0.3\n";

	[Fact]
	public void EditNoticeThenEmblemAndMotto()
	{
		using (GameRun run = new GameRun("A12_guild.json"))
		{
			// In one script the notice is edited and saved. Then the manage window picks an
			// emblem, takes a motto and is left with back. No separate save click follows the
			// motto, yet a 479 entry carrying it is expected.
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
			// shows[1] is the confirm dialog. After m_btn_ok, shows[2] must already be the guild
			// list.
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
			// show comes first here, so shows[1] is the member's guild view, shows[2] is the exit
			// confirm and shows[3] is the list.
			string shown = run.Play(Guild + "show\nclick m_btn_exit\nwait 0.3\nshow\nclick m_btn_ok\nwait 1\nshow");
			string[] shows = shown.Split("> show");
			// m_btn_exit must sit directly under MyGuildWin, followed by the name, and m_btn_apply
			// must be absent. Together these confirm that a member sees none of the chairman's
			// buttons.
			Assert.Contains("MyGuildWin(Clone)\n            m_btn_exit\n            m_txt_name \"七海\"", shows[1]);
			Assert.DoesNotContain("m_btn_apply", shows[1]);
			Assert.Contains("m_txt_content \"真的要退出公会么？\"", shows[2]);
			Assert.Contains("GuildListWin(Clone)", shows[3]);
			Assert.Contains("<- 466 []", run.ServerLog);
		}
	}

	/// <summary>
	/// Adds the members tab to the Guild prefix.
	/// </summary>
	const string Members = Guild + "click m_btn_members\nwait 0.5\n";

	[Fact]
	public void MembersPromoteDemoteAndNote()
	{
		using (GameRun run = new GameRun("A12_members.json"))
		{
			// ShowTip(Clone) is clicked after each result tip, before the next action. Each show
			// then reflects the new action only.
			string shown = run.Play(Members + "show\nclick btn_operate\nwait 0.5\nclick m_btn_up\nwait 0.5\nshow\nclick ShowTip(Clone)\nclick m_btn_down\nwait 0.5\nshow\nclick ShowTip(Clone)\ntype m_input_news 加油\nclick m_btn_send\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_name \"小李\"", shows[1]);
			// The two leading spaces keep prefixed names such as m_btn_operate from matching, so
			// exactly two btn_operate rows are counted.
			Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(shows[1], "  btn_operate\n").Count);
			Assert.Contains("m_txt_nick \"老王\"", shows[2]);
			Assert.Contains("m_txt_job \"大副\"", shows[2]);
			Assert.Contains("m_txt_content \"提升到【大副】成功\"", shows[2]);
			Assert.Contains("m_txt_content \"降低到【水手】成功\"", shows[3]);
			Assert.Contains("m_txt_content \"发送留言成功！\"", shows[4]);
			// Promote, demote and note all log the same member argument, 501.
			Assert.Contains("<- 488 [501]", run.ServerLog);
			Assert.Contains("<- 489 [501]", run.ServerLog);
			Assert.Contains("<- 484 [501,\"加油\"]", run.ServerLog);
		}
	}

	[Fact]
	public void KickMember()
	{
		using (GameRun run = new GameRun("A12_members.json"))
		{
			string shown = run.Play(Members + "click btn_operate\nwait 0.5\nclick m_btn_kick\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.5\nshow\nclick ShowTip(Clone)\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_content \"真的要踢出公会么？\"", shows[1]);
			Assert.Contains("m_txt_content \"踢出公会成功！\"", shows[2]);
			// After the kick, shows[3] must still list 小李 and no longer mention 老王.
			Assert.Contains("m_txt_name \"小李\"", shows[3]);
			Assert.DoesNotContain("老王", shows[3]);
			Assert.Contains("<- 477 [501]", run.ServerLog);
		}
	}

	[Fact]
	public void TransferChairman()
	{
		using (GameRun run = new GameRun("A12_members.json"))
		{
			string shown = run.Play(Members + "click btn_operate\nwait 0.5\nclick m_btn_tran\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.5\nshow\nclick ShowTip(Clone)\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_content \"真的要转让会长么？\"", shows[1]);
			Assert.Contains("m_txt_content \"转让会长成功！\"", shows[2]);
			// The eighteen-space indents pin the 船长 row's level 10 and job 长老 as consecutive lines
			// of that row.
			Assert.Contains("m_txt_name \"船长\"\n                  m_txt_lv \"10\"\n                  m_txt_job \"长老\"", shows[3]);
			Assert.DoesNotContain("m_btn_apply", shows[3]);
			// With no apply button and no row operate buttons, the view matches what a
			// non-chairman sees.
			Assert.DoesNotContain("  btn_operate\n", shows[3]);
			Assert.Contains("<- 478 [501]", run.ServerLog);
		}
	}

	[Fact]
	public void ReviewJoinApplications()
	{
		using (GameRun run = new GameRun("A12_members.json"))
		{
			// shows[1] is the application list. shows[2] is the list after one applicant is passed
			// and one is removed.
			string shown = run.Play(Guild + "click m_btn_apply\nwait 0.5\nshow\nclick btn_pass\nwait 0.5\nclick btn_remove\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_name \"阿珍\"", shows[1]);
			Assert.Contains("m_tip_guild", shows[1]);
			Assert.Contains("m_txt_num \"13/30\"", shows[2]);
			// m_btn_pass also ends in btn_pass, so it is stripped first. That way only row-level
			// pass buttons can make this check fail.
			Assert.DoesNotContain("btn_pass\n", shows[2].Replace("m_btn_pass\n", ""));
			Assert.DoesNotContain("m_tip_guild", shows[2]);
			Assert.Contains("<- 481 [503]", run.ServerLog);
			// The two entries carry different arguments, 503 and 504, so each click acts on its
			// own applicant row.
			Assert.Contains("<- 480 [504]", run.ServerLog);
		}
	}

	[Fact]
	public void DonateAndUpgradeGuild()
	{
		using (GameRun run = new GameRun("A12_members.json"))
		{
			string add = "click G_NumPop(Clone)/m_btn_add\n";
			// add holds the G_NumPop plus click and is repeated five times between the third
			// donation choice and show.
			string shown = run.Play(Guild + "click m_btn_affairs\nwait 0.5\nclick m_btn_donate\nwait 0.3\nshow\nclick m_btn_first\nwait 0.5\nclick m_btn_up\nwait 0.3\nclick m_btn_third\nwait 0.3\n" + add + add + add + add + add + "show\nclick m_btn_sure\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_wfunds \"6000\"", shows[1]);
			Assert.Contains("m_txt_lv2 \"+50成就\"", shows[1]);
			Assert.Contains("m_txt_num \"5000\"", shows[2]);
			// Funds rise by 100, from 6000 in shows[1] to 6100 in shows[3]. That matches the 100
			// in the [0,1,100] entry.
			Assert.Contains("m_txt_wfunds \"6100\"", shows[3]);
			// No popup whose name starts with G_ may remain after m_btn_sure.
			Assert.DoesNotContain("G_", shows[3]);
			Assert.Contains("<- 469 [0,1,100]", run.ServerLog);
			Assert.Contains("<- 469 [1,0,5000]", run.ServerLog);
		}
	}

	[Fact]
	public void StartNightMode()
	{
		using (GameRun run = new GameRun("A12_members.json"))
		{
			string shown = run.Play(Guild + "click m_btn_affairs\nwait 0.5\nclick m_btn_night\nwait 0.5\nshow\nclick m_btn_zStart\nwait 1\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_costb \"100\"", shows[1]);
			Assert.Contains("m_close", shows[1]);
			// Only the prefix is matched, so any seconds value from 50 to 59 passes. This leaves
			// room for the one-second wait before show.
			Assert.Contains("m_txt_time \"01:59:5", shows[2]);
			Assert.Contains("m_open", shows[2]);
			Assert.Contains("<- 482 [1]", run.ServerLog);
		}
	}
}
