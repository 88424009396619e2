/*
 * Exercises the ranked ladder: the tier list, 1v1 sign-up, 2v2 teams, ladder deck and rune setup,
 * card hire, reports, last-season ranking and record exchange. Every script starts from the Ladder
 * constant, and most tests split the output on "> show" into shows[n]. Besides exact entries, log
 * checks use prefixes ending in a space, so "<- 611 " matches only code 611. Single requires
 * exactly one such request, which is how clicks on empty inputs are shown to send nothing. One
 * test calls Play twice on the same GameRun, and each script starts again from Ladder.
 */
using Xunit;

public class A14Tests
{
	// From the main window to the ranked ladder's tier list.
	const string Ladder = GameRun.Login + "click m_btn_corsair\nclick m_btn_rank\nwait 0.5\n";

	[Fact]
	public void LadderListShowsTierStates_LevelGateAndOtherSignUpRefuse()
	{
		using (GameRun run = new GameRun("A14_list.json"))
		{
			// The four-star tier is clicked first and the three-star tier second, each followed by
			// show, with the tip dismissed in between. shows[1] is the level refusal and shows[2]
			// is the other-sign-up refusal.
			string shown = run.Play(Ladder + "click m_btn_four\nshow\nclick ShowTip(Clone)\nclick m_btn_three\nshow");
			// The trailing space makes the prefix match code 609 only, not longer codes starting
			// with 609.
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 609 "));
			Assert.Contains("m_txt_three \"报名中\"", shown);
			Assert.Contains("m_txt_five \"结果公示\"", shown);
			Assert.Contains("m_txt_record \"12\"", shown);
			// The 4-star tier opens at level 15 (lv_function 36); the player is level 10.
			Assert.Contains("m_txt_content \"该功能在15级开放\"", shown.Split("> show")[1]);
			Assert.Contains("m_txt_content \"您已经报名了其他比赛！\"", shown.Split("> show")[2]);
		}
	}

	[Fact]
	public void SignUpAndGiveUp1v1_ClosedSignUpIsRefused()
	{
		using (GameRun run = new GameRun("A14_1v1.json"))
		{
			// The final apply has no wait before show; the refusal tip must already be in that
			// dump.
			string shown = run.Play(Ladder + "click m_btn_three\nclick m_btn_1v1\nwait 0.3\nshow\nclick m_btn_apply\nwait 0.3\nshow\nclick m_btn_giveup\nwait 0.3\nshow\nclick m_btn_apply\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_num \"5 人\"", shows[1]);
			// Before signing up, neither the give-up button nor the deck config button may be
			// shown.
			Assert.DoesNotContain("m_btn_giveup", shows[1]);
			Assert.DoesNotContain("m_btn_config", shows[1]);
			// The count goes 5, 6, 5 across shows[1] to shows[3], following one sign-up and one
			// give-up.
			Assert.Contains("m_txt_num \"6 人\"", shows[2]);
			Assert.Contains("m_txt_num \"5 人\"", shows[3]);
			// The giveup reply is followed by the pushed state "match running": sign-up is closed.
			Assert.Contains("m_txt_content \"比赛报名已经截止！\"", shows[4]);
			Assert.Contains("<- 606 [1]", run.ServerLog);
			Assert.Contains("<- 616 [1]", run.ServerLog);
			// Exactly one 616 entry is allowed, so no other click in the script may log that code.
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 616 "));
		}
	}

	[Fact]
	public void CreateTeamShowsCostsAndOpensTheTeam_EmptyNameSendsNothing()
	{
		using (GameRun run = new GameRun("A14_team.json"))
		{
			// m_btn_beili is clicked once with the name empty and once after typing 新队. Single on
			// 611 shows the first click sends nothing.
			string shown = run.Play(Ladder + "click m_btn_three\nclick m_btn_2v2\nwait 0.3\nclick m_btn_create\nwait 0.3\nshow\nclick m_btn_beili\ntype m_input_name 新队\nclick m_btn_beili\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_beili \"100\"", shows[1]);
			Assert.Contains("m_txt_jinbi \"20\"", shows[1]);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 611 "));
			Assert.Contains("<- 611 [2,0,\"新队\"]", run.ServerLog);
			Assert.DoesNotContain("CreateTeamPopWin", shows[2]);
			Assert.Contains("m_txt_status \"队长\"", shows[2]);
		}
	}

	[Fact]
	public void SearchTeamAndJoinIt_EmptySearchSendsNothing()
	{
		using (GameRun run = new GameRun("A14_team.json"))
		{
			// The first search click comes before anything is typed. Single on 617 means only the
			// search for 飞 is logged.
			string shown = run.Play(Ladder + "click m_btn_three\nclick m_btn_2v2\nwait 0.3\nshow\nclick m_btn_search\ntype m_search 飞\nclick m_btn_search\nwait 0.3\nshow\nclick RankGroupItem(Clone)/m_btn_join\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_teamname \"海鹰\"", shows[1]);
			Assert.Contains("m_txt_num \"1 / 2\"", shows[1]);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 617 "));
			Assert.Contains("<- 617 [2,\"飞\"]", run.ServerLog);
			Assert.Contains("m_txt_teamname \"飞鸟\"", shows[2]);
			// The search result replaces the list: 飞鸟 is shown and 海鹰 is gone.
			Assert.DoesNotContain("海鹰", shows[2]);
			Assert.Contains("<- 612 [33]", run.ServerLog);
			Assert.Contains("m_txt_tname \"新队\"", shows[3]);
		}
	}

	[Fact]
	public void CaptainKicksAndGivesUp_MemberQuits()
	{
		using (GameRun run = new GameRun("A14_myteam.json"))
		{
			// Kept local because both Play calls in this test start from it.
			const string Team = Ladder + "click m_btn_three\nclick m_btn_2v2\nwait 0.3\n";
			// The kick is confirmed through Alert(Clone)/m_btn_ok and the give-up through
			// m_btn_confirm. Dismissing the disband tip must land on the group list in shows[4].
			string shown = run.Play(Team + "show\nclick m_btn_kick\nclick Alert(Clone)/m_btn_ok\nwait 0.3\nshow\nclick m_btn_giveup\nclick m_btn_confirm\nwait 0.3\nshow\nclick ShowTip(Clone)\nwait 0.3\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_status \"队长\"", shows[1]);
			Assert.Contains("m_txt_name \"队友\"", shows[1]);
			// m_btn_kick must start a dump line after its indent. Here the captain must have it,
			// and in the second script the member must not.
			Assert.Matches("\n\\s+m_btn_kick", shows[1]);
			Assert.Contains("<- 614 [10002]", run.ServerLog);
			Assert.DoesNotContain("队友", shows[2]);
			Assert.Contains("<- 618 []", run.ServerLog);
			Assert.Contains("m_txt_content \"队伍已经解散了！\"", shows[3]);
			Assert.Contains("RankGroupList(Clone)", shows[4]);
			// The same run plays a member's script, and shows is reassigned to its dumps.
			shown = run.Play(Team + "show\nclick m_btn_quit\nclick Alert(Clone)/m_btn_ok\nwait 0.3\nshow");
			shows = shown.Split("> show");
			Assert.Contains("m_txt_status \"成员\"", shows[1]);
			Assert.DoesNotMatch("\n\\s+m_btn_kick", shows[1]);
			Assert.Contains("<- 613 []", run.ServerLog);
			Assert.Contains("RankGroupList(Clone)", shows[2]);
		}
	}

	[Fact]
	public void ViewTeammateDeckShowsCardsAndRunes()
	{
		using (GameRun run = new GameRun("A14_myteam.json"))
		{
			string shown = run.Play(Ladder + "click m_btn_three\nclick m_btn_2v2\nwait 0.3\nclick m_btn_cards\nwait 0.3\nclick SmallCardBase(Clone)\nshow");
			Assert.Contains("<- 623 [10002]", run.ServerLog);
			Assert.Contains("m_txt_name \"[ffffff]巨钳蟹[-]\"", shown);
			// The card's m_s_force node must show the bracketed value baqidi1.
			Assert.Contains("m_s_force [baqidi1]", shown);
			Assert.Contains("BigCardWin(Clone)", shown);
			Assert.Contains("txt_name \"[ffffff]见习水手[-]\"", shown);
		}
	}

	[Fact]
	public void ConfigureLadderDeck_CostGoldAndEmptyChecks()
	{
		using (GameRun run = new GameRun("A14_deck.json"))
		{
			// Each save attempt is followed by show, so shows[1] to shows[4] hold four outcomes.
			// They are over cost, empty deck, same-name gold card, and finally a save that returns
			// to RankTeamWin.
			string shown = run.Play(Ladder + "click m_btn_three\nclick m_btn_2v2\nwait 0.3\nclick m_btn_config\nwait 0.5\nclick m_btn_sort\nclick OptSelectItem(Clone)#2\nclick m_btn_saveback\nshow\nclick SmallCardHire(Clone)\nclick m_btn_saveback\nshow\n"
				+ "click m_btn_config\nwait 0.5\nclick m_btn_saveback\nshow\nclick CardHead(Clone)CardHead0/m_btn_close\nclick m_btn_saveback\nwait 0.3\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("<- 120 [0,0,0,13,6,2,0]", run.ServerLog);
			// 5 is printed in red markup against the limit of 4, matching the cost-exceeded title.
			Assert.Contains("m_txt_cost \"COST [ff0000]5[ffffff]/4\"", shows[1]);
			Assert.Contains("txt_title \"COST值超出，请重新配置\"", shows[1]);
			Assert.Contains("txt_title \"至少配置一张卡牌到这个卡组上去\"", shows[2]);
			Assert.Contains("txt_title \"同一卡组不能配置同名金卡\"", shows[3]);
			// Only the last save may log a 621, and it must be [[5]].
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 621 "));
			Assert.Contains("<- 621 [[5]]", run.ServerLog);
			Assert.Contains("RankTeamWin(Clone)", shows[4]);
		}
	}

	[Fact]
	public void ConfigureLadderRunes_SavesDeckFirstThenRunes()
	{
		using (GameRun run = new GameRun("A14_rune.json"))
		{
			// Opening rune config from the deck window first asks whether to save the cards. After
			// confirming, both the deck entry 621 [[1]] and the rune entry 622 [[2,1]] must be
			// logged.
			string shown = run.Play(Ladder + "click m_btn_three\nclick m_btn_2v2\nwait 0.3\nclick m_btn_config\nwait 0.5\nclick m_btn_rune_config\nshow\nclick Alert(Clone)/m_btn_ok\nwait 0.5\nclick ConfigRuneWin(Clone)/m_btn_sort\nclick OptSelectItem(Clone)#2\nshow\nclick SmallRune(Clone)\nclick ConfigRuneWin(Clone)/m_btn_saveback\nwait 0.3\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_content \"需要保存卡牌设置吗？\"", shows[1]);
			Assert.Contains("<- 621 [[1]]", run.ServerLog);
			Assert.Contains("m_txt_name \"寒冰符石\"", shows[2]);
			Assert.Contains("m_s_force [baqidi2]", shows[2]);
			Assert.Contains("<- 622 [[2,1]]", run.ServerLog);
			Assert.Contains("RankTeamWin(Clone)", shows[3]);
		}
	}

	[Fact]
	public void HireCardUpdatesPriceAndWeeklySpend_RefreshReplacesRows()
	{
		using (GameRun run = new GameRun("A14_hire.json"))
		{
			string shown = run.Play(Ladder + "click m_btn_three\nclick m_btn_2v2\nwait 0.3\nclick m_btn_config\nwait 0.5\nclick m_btn_hire_card\nwait 0.3\nshow\nclick m_btn_hire\nclick m_btn_ok\nwait 0.3\nshow\nclick m_btn_refresh\nwait 0.3\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("<- 621 [[1]]", run.ServerLog);
			Assert.Contains("m_txt_freehire \"本周免费租用\\n英雄\"", shows[1]);
			Assert.Contains("m_txt_name \"[ffffff]海妖[-]\"", shows[1]);
			Assert.Contains("<- 626 [11]", run.ServerLog);
			// After the hire, shows[2] must show weekly spend 150 and cost 260, plus the success
			// tip.
			Assert.Contains("m_txt_weekcost \"本周消耗金币\\n150\"", shows[2]);
			Assert.Contains("m_txt_cost \"260\"", shows[2]);
			Assert.Contains("m_txt_content \"租卡成功！\"", shows[2]);
			Assert.Contains("<- 625 [0]", run.ServerLog);
			Assert.Contains("m_txt_name \"[ffffff]巨人守卫[-]\"", shows[3]);
			// Refresh must replace the rows: 巨人守卫 is present and 海妖 is gone.
			Assert.DoesNotContain("海妖", shows[3]);
		}
	}

	[Fact]
	public void HiringIsRefusedIn1v1()
	{
		using (GameRun run = new GameRun("A14_1v1.json"))
		{
			string shown = run.Play(Ladder + "click m_btn_three\nclick m_btn_1v1\nwait 0.3\nclick m_btn_apply\nwait 0.3\nclick m_btn_config\nwait 0.3\nclick m_btn_hire_card\nshow\nclick m_btn_hire_reward\nshow");
			// Splitting on the refusal text and subtracting one counts its occurrences. Both the
			// hire button and the reward button must show it, so the split yields three parts.
			Assert.Equal(2, shown.Split("txt_title \"当前比赛禁止租卡！\"").Length - 1);
			// Neither a 624 nor a 633 request may be logged in 1v1.
			Assert.DoesNotContain(run.ServerLog, l => l.StartsWith("<- 624 ") || l.StartsWith("<- 633 "));
		}
	}

	[Fact]
	public void ClaimHireReward_UnreachedIsIgnored_LeavingClearsBadge()
	{
		using (GameRun run = new GameRun("A14_hire.json"))
		{
			// m_s_state is tapped twice, with the tip dismissed in between. Single on 634 allows
			// only one logged claim, and it must be [1]. Back then returns to the deck config
			// window.
			string shown = run.Play(Ladder + "click m_btn_three\nclick m_btn_2v2\nwait 0.3\nclick m_btn_config\nwait 0.5\nshow\nclick m_btn_hire_reward\nwait 0.3\nshow\nclick m_s_state\nwait 0.3\nshow\nclick ShowTip(Clone)\nclick m_s_state\nwait 0.3\nclick m_btn_back\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_tip_reward", shows[1]);
			Assert.Contains("m_s_state [btn_35_1]", shows[2]);
			// Two m_s_state nodes with different bracketed values must both be present in
			// shows[2].
			Assert.Contains("m_s_state [anhui]", shows[2]);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 634 "));
			Assert.Contains("<- 634 [1]", run.ServerLog);
			Assert.Contains("m_txt_content \"领取成功\"", shows[3]);
			Assert.DoesNotContain("金币x100", shows[3]);
			Assert.Contains("ConfigCardWin(Clone)", shows[4]);
			// After going back, the reward badge must be gone from ConfigCardWin.
			Assert.DoesNotContain("m_tip_reward", shows[4]);
		}
	}

	[Fact]
	public void BattleReportsListRoundsAndShare_NotSignedUpIsRefused()
	{
		using (GameRun run = new GameRun("A14_report.json"))
		{
			// The three-star tier is tapped before sign-up and must refuse entry. After going back
			// and re-entering the ranked ladder, the same tier opens the report list. btn_push
			// then shares a report.
			string shown = run.Play(Ladder + "click m_btn_three\nshow\nclick ShowTip(Clone)\nclick m_btn_back\nclick m_btn_rank\nwait 0.5\nclick m_btn_three\nwait 0.5\nshow\nclick btn_push\nwait 0.3\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_content \"您未报名，无法进入！\"", shows[1]);
			Assert.Contains("<- 628 [\"2\"]", run.ServerLog);
			Assert.Contains("m_txt_win \"2\"", shows[2]);
			Assert.Contains("m_txt_lave \"5\"", shows[2]);
			Assert.Contains("m_equal [lost]", shows[2]);
			// This row must show the bye text instead of an opponent.
			Assert.Contains("m_txt_info \"本轮轮空 直接晋级\"", shows[2]);
			Assert.Contains("<- 367 [\"r1\"]", run.ServerLog);
			Assert.Contains("m_txt_content \"战报分享成功！\"", shows[3]);
		}
	}

	[Fact]
	public void LastSeasonRankingShowsMyRowAndTopTen_NoSeasonIsTold()
	{
		using (GameRun run = new GameRun("A14_prerank.json"))
		{
			// The last-season button gives the no-season tip once. After going back and
			// re-entering, it shows the ranking with my row at 3. Clicking item then opens the
			// chosen player's details.
			string shown = run.Play(Ladder + "click m_btn_rank\nshow\nclick ShowTip(Clone)\nclick m_btn_back\nclick m_btn_rank\nwait 0.5\nclick m_btn_rank\nshow\nclick item\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_content \"暂无上期排名！\"", shows[1]);
			Assert.Contains("m_txt_rank \"排名：3\"", shows[2]);
			Assert.Contains("m_txt_win \"5\"", shows[2]);
			Assert.Contains("<- 608 [1]", run.ServerLog);
			Assert.Contains("m_txt_name \"剑圣\"", shows[3]);
			// The guild field must read 无 for this player.
			Assert.Contains("m_txt_guild \"无\"", shows[3]);
		}
	}

	[Fact]
	public void ExchangeRecordForScrollsAndForACard()
	{
		using (GameRun run = new GameRun("A14_exchange.json"))
		{
			// The record goes from 120 in shows[1] to 90 in shows[2], a drop of 30, after 630 [5].
			// The card exchange then shows 10 needed stones before buying with 630 [7].
			string shown = run.Play(Ladder + "click m_btn_reward\nclick m_btn_lifecard\nwait 0.3\nshow\nclick m_btn_confirm\nwait 0.3\nshow\nclick ShowTip(Clone)\nclick RankExchangeWin(Clone)/m_btn_back\nclick m_btn_card\nwait 0.3\nclick m_btn_exchange1\nshow\nclick m_btn_buy\nwait 0.3\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("<- 629 [2]", run.ServerLog);
			Assert.Contains("m_txt_rank \"120\"", shows[1]);
			Assert.Contains("m_txt_money2 \"1000\"", shows[1]);
			Assert.Contains("<- 630 [5]", run.ServerLog);
			Assert.Contains("m_txt_rank \"90\"", shows[2]);
			Assert.Contains("m_txt_content \"卷轴兑换成功！\"", shows[2]);
			Assert.Contains("m_txt_needStone \"10\"", shows[3]);
			Assert.Contains("<- 630 [7]", run.ServerLog);
			Assert.Contains("m_txt_zhanji \"60\"", shows[4]);
			// After buying, no RankPopWin may remain open and m_txt_zhanji must read 60.
			Assert.DoesNotContain("RankPopWin", shows[4]);
		}
	}
}
