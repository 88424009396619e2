/*
 * Checks the advanced card features behind the strengthen, collection and store menus. These are
 * evolution, skill upgrade and reset, breaking cards into points, exchanging points for material,
 * and card swapping with its slots and cooldown. They also cover the card and rune collections and
 * fragment exchange. Constant script prefixes open each window. Last cuts the output to the final
 * show so that asserts see only the end state.
 */
using Xunit;

public class A5Tests
{
	[Fact]
	public void EvolveAPurpleCard()
	{
		using (GameRun run = new GameRun("A5_evo.json"))
		{
			// Evolve is pressed before any card is chosen, which gives the choose-card tip. The
			// picker is then opened and closed, and evolve is pressed again.
			string shown = run.Play(GameRun.Login + "click m_btn_strengthen\nwait 0.5\nclick m_btn_cardEvo\nwait 0.5\nclick m_btn_purple\nwait 0.5\nclick m_btn_evo\n"
				+ "click m_btn_select\nwait 0.5\nclick CommonSelectCardWin(Clone)/m_btn_back\nwait 0.5\nshow\nclick m_btn_evo\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"请选择一张卡牌进行超进化！\"", shown);
			Assert.Contains("m_txt_cost \"5万金币\"", shown);
			// Holding 1 of the 3 needed materials shows the count in red.
			Assert.Contains("m_txt_mat1_num \"[FF0000]1/3[-]\"", shown);
			Assert.Contains("<- 683 [31]", run.ServerLog);
			// The result shows attack going from 670 to 600 and the new evolved star type.
			Assert.Contains("m_txt_change_atc \"670 >>> 600\"", shown);
			Assert.Contains("m_txt_type \"超进化1星\"", shown);
		}
	}

	/// <summary>
	/// Opens the skill-evolution window through strengthen.
	/// </summary>
	const string SkillWin = "click m_btn_strengthen\nwait 0.5\nclick m_btn_skillEvo\nwait 0.5\n";
	/// <summary>
	/// Opens the card picker and closes it again without tapping a card.
	/// </summary>
	const string PickCard = "click m_btn_select\nwait 0.5\nclick CommonSelectCardWin(Clone)/m_btn_back\nwait 0.5\n";

	[Fact]
	public void UpgradeAnEvolvedCardsSkill()
	{
		using (GameRun run = new GameRun("A5_skill.json"))
		{
			// The first show follows the pick and must already show the chosen card.
			string shown = run.Play(GameRun.Login + SkillWin + PickCard + "show\nclick m_btn_skill\nwait 0.5\nshow");
			Assert.Contains("txt_name \"[9c00ff]紫晶海妖[-]\"", shown.Split("> show")[1]);
			// Before the upgrade the next skill level needs 4 points. Afterwards the skill reads
			// max level, with 1 point left.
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
			// Reset is pressed before a card is chosen, which gives the choose-card tip. After
			// picking, reset shows its cost of 50, and OK sends it.
			string shown = run.Play(GameRun.Login + SkillWin + "click m_btn_reset\nshow\nclick ShowTip(Clone)\n" + PickCard + "click m_btn_reset\nwait 0.3\nshow\nclick m_btn_ok\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"请先选择一张卡牌！\"", shown);
			Assert.Contains("m_txt_cost \"需要花费50\"", shown);
			Assert.Contains("<- 685 [31]", run.ServerLog);
			Assert.Contains("m_txt_content \"技能重置成功！\\n卡牌的技能点额外增加了2点\"", shown);
			// After the reset the card holds 7 skill points, which includes the 2 extra that the
			// message announces.
			Assert.Contains("m_txt_point \"7\"", shown);
		}
	}

	[Fact]
	public void BreakCardsIntoEvolutionPoints()
	{
		using (GameRun run = new GameRun("A5_break.json"))
		{
			// Runs break with no card selected, then auto-select when nothing suits, then a manual
			// pick, and finally auto plus break.
			string shown = run.Play(GameRun.Login + "click m_btn_strengthen\nwait 0.5\nclick m_btn_cardEvo\nwait 0.5\nclick m_btn_purple\nwait 0.5\nclick m_btn_exchange\nwait 0.5\n"
				+ "click MatExchangeWin(Clone)/m_btn_exchange\nwait 0.5\nclick m_btn_dmat\nshow\nclick ShowTip(Clone)\nclick m_btn_auto\nwait 0.5\nshow\nclick ShowTip(Clone)\n"
				+ "click m_btn_select\nwait 0.5\nclick SmallCard(Clone)\nclick CommonSelectCardWin(Clone)/m_btn_back\nwait 0.5\nshow\n"
				+ "click m_btn_auto\nwait 0.5\nclick m_btn_dmat\nwait 0.5\nshow\nclick ShowTip(Clone)\nshow");
			Assert.Contains("m_txt_content \"至少要选择一张卡牌！\"", shown);
			Assert.Contains("m_txt_content \"没有合适的1、2星卡牌！\"", shown);
			// The manual pick previews 15 points, the break sends cards 11 and 12, and the point
			// total then reads 115.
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
			// Opens the exchange, reads the stone and the balance, then exchanges once.
			string shown = run.Play(GameRun.Login + "click m_btn_strengthen\nwait 0.5\nclick m_btn_cardEvo\nwait 0.5\nclick m_btn_purple\nwait 0.5\nclick m_btn_exchange\nwait 0.5\nshow\nclick m_btn_exc\nwait 0.5\nshow");
			Assert.Contains("m_txt_title \"进化石\"", shown);
			Assert.Contains("m_txt_point \"300\"", shown);
			Assert.Contains("<- 681 [7]", run.ServerLog);
			// The final dump has the balance down from 300 to 200 and the owned count at 2.
			string after = shown.Substring(shown.LastIndexOf("[player] > show"));
			Assert.Contains("m_txt_num \"2\"", after);
			Assert.Contains("m_txt_point \"200\"", after);
			Assert.Contains("m_txt_content \"兑换成功！\"", after);
		}
	}

	/// <summary>
	/// Opens the card-swap window through strengthen.
	/// </summary>
	const string ReplaceWin = "click m_btn_strengthen\nwait 0.5\nclick m_btn_replace\nwait 0.5\n";

	/// <summary>
	/// With no show in the output, LastIndexOf returns -1 and Substring throws, which fails the
	/// test.
	/// </summary>
	static string Last(string shown) { return shown.Substring(shown.LastIndexOf("[player] > show")); }

	[Fact]
	public void SwapACardForACandidate()
	{
		using (GameRun run = new GameRun("A5_replace.json"))
		{
			// Change with nothing chosen on the right gives one tip. After a candidate head is
			// chosen, change succeeds. Change again, with nothing on the left, gives the other
			// tip, and the left card is then picked through the card picker.
			string shown = run.Play(GameRun.Login + ReplaceWin + "click m_btn_change\nshow\nclick ShowTip(Clone)\nclick ReplaceItem(Clone)/m_t_head\nclick m_btn_change\nwait 0.5\nshow\n"
				+ "click ShowTip(Clone)\nclick m_btn_change\nshow\nclick ShowTip(Clone)\nclick m_btn_choose\nwait 0.5\nclick SmallCard(Clone)\nclick CommonSelectCardWin(Clone)/m_btn_back\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"请选择右边一张要置换的卡牌\"", shown);
			Assert.Contains("<- 669 [41,250]", run.ServerLog);
			Assert.Contains("m_txt_content \"卡牌置换成功！\"", shown);
			Assert.Contains("m_txt_content \"请选择左边一张被置换的卡牌\"", shown);
			Assert.Contains("<- 666 [41]", run.ServerLog);
			Assert.Contains("m_txt_name \"[ffffff]巨人守卫[-]\"", Last(shown));
			// The final dump shows the picked card and its swap cost.
			Assert.Contains("m_txt_cost \" 置换费用：3万\"", Last(shown));
		}
	}

	[Fact]
	public void RerollASwapSlot()
	{
		using (GameRun run = new GameRun("A5_replace.json"))
		{
			// Refresh must send 672 for card 41 and leave exactly two candidate heads.
			string shown = run.Play(GameRun.Login + ReplaceWin + "click m_btn_refresh\nwait 0.5\nshow");
			Assert.Contains("<- 672 [41]", run.ServerLog);
			// Split yields one more part than there are matches, so the length minus one counts
			// the m_t_head entries.
			Assert.Equal(2, Last(shown).Split("m_t_head").Length - 1);
		}
	}

	[Fact]
	public void UnlockASwapSlot()
	{
		using (GameRun run = new GameRun("A5_replace.json"))
		{
			string shown = run.Play(GameRun.Login + ReplaceWin + "show\nclick m_btn_open\nwait 0.5\nshow");
			// The slot costs 5000. After the unlock, the open button must be gone from the final
			// dump.
			Assert.Contains("m_txt_cost \"5000\"", shown);
			Assert.Contains("<- 668 [1]", run.ServerLog);
			Assert.Contains("m_txt_content \"卡槽开启成功！\"", Last(shown));
			Assert.DoesNotContain("m_btn_open", Last(shown));
		}
	}

	[Fact]
	public void ClearTheSwapCooldown()
	{
		using (GameRun run = new GameRun("A5_replace.json"))
		{
			string shown = run.Play(GameRun.Login + ReplaceWin + "show\nclick m_btn_reduce\nwait 0.5\nshow\nclick m_btn_ok\nwait 0.5\nclick m_btn_reduce\nwait 0.5\nshow");
			// Only the timer's prefix is matched, because it counts down while the script runs.
			Assert.Contains("m_txt_cd \"09:5", shown);
			Assert.Contains("m_txt_cost \"需要花费 50\"", shown);
			Assert.Contains("<- 671 []", run.ServerLog);
			Assert.Contains("m_txt_cd \"00:00\"", Last(shown));
			// Reduce is clicked twice, yet exactly one 670 entry may appear. The final dump shows
			// the cooldown at 00:00.
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 670"));
		}
	}

	[Fact]
	public void ListWhatACardCanBeSwappedInto()
	{
		using (GameRun run = new GameRun("A5_replace.json"))
		{
			string shown = run.Play(GameRun.Login + ReplaceWin + "click m_btn_may\nwait 0.5\nshow");
			Assert.Contains("<- 667 [50]", run.ServerLog);
			// The list window's title and one listed candidate are checked.
			Assert.Contains("m_txt_name \"可置换为以下卡牌\"", shown);
			Assert.Contains("m_txt_name \"[ffffff]邀请之星[-]\"", shown);
		}
	}

	/// <summary>
	/// Opens the collection window from the menu.
	/// </summary>
	const string Collections = "click m_btn_menu\nwait 0.5\nclick m_btn_ill\nwait 0.5\n";

	[Fact]
	public void BrowseTheCardCollection()
	{
		using (GameRun run = new GameRun("A5_ill.json"))
		{
			string shown = run.Play(GameRun.Login + Collections + "click m_btn_gayill\nwait 0.5\nshow\nclick m_btn_force2\nwait 0.3\nclick CardHeadStar(Clone)\nwait 0.3\nshow");
			Assert.Contains("<- 380 []", run.ServerLog);
			// Splitting the first show's output at each CardHeadStar makes heads[1] the first head
			// and heads[2] the second.
			string[] heads = shown.Split("[player] > show")[1].Split("CardHeadStar(Clone)");
			Assert.DoesNotContain("m_s_gray", heads[1]);
			// The first head has no grey sprite; the second has one.
			Assert.Contains("m_s_gray", heads[2]);
			Assert.Contains("m_txt_name \"[ffffff]巨钳蟹[-]\"", Last(shown));
		}
	}

	[Fact]
	public void BrowseTheRuneCollection()
	{
		using (GameRun run = new GameRun("A5_ill.json"))
		{
			// Same flow for runes: filter 2, then tap the first rune for its details.
			string shown = run.Play(GameRun.Login + Collections + "click m_btn_souill\nwait 0.5\nshow\nclick m_btn_force2\nwait 0.3\nclick RuneSlotBase(Clone)\nwait 0.3\nshow");
			Assert.Contains("<- 381 []", run.ServerLog);
			Assert.Contains("m_s_force [baqidi4]", shown);
			Assert.Contains("m_txt_name \"寒冰符石\"", Last(shown));
			Assert.Contains("m_txt_exp \"0/120\"", Last(shown));
		}
	}

	/// <summary>
	/// Opens the fragment window from the store.
	/// </summary>
	const string ChipWin = "click m_btn_store\nwait 0.5\nclick m_btn_chip\nwait 0.5\n";

	[Fact]
	public void ExchangeFragmentsForACardOnce()
	{
		using (GameRun run = new GameRun("A5_chip.json"))
		{
			// Opens a fragment card and exchanges it, then opens the same card again.
			string shown = run.Play(GameRun.Login + ChipWin + "click ChipCard(Clone)\nwait 0.3\nshow\nclick m_btn_exchange\nwait 0.5\nshow\nclick ChipCard(Clone)\nwait 0.3\nshow");
			Assert.Contains("m_txt_num \"30碎片起兑换\"", shown);
			Assert.Contains("m_txt_need \"10万能碎片+5万金币\"", shown);
			Assert.Contains("<- 562 [9250,0]", run.ServerLog);
			// Parts 1 to 3 are the outputs of the three show commands in order.
			string[] shows = shown.Split("[player] > show");
			// Once the exchange is done, its popup must be closed.
			Assert.DoesNotContain("ChipExchangePop", shows[2]);
			// The second opening gives the count-full tip instead of the exchange popup.
			Assert.Contains("m_txt_content \"碎片兑换次数已满！\"", shows[3]);
		}
	}

	[Fact]
	public void SeeMyCardFragments()
	{
		using (GameRun run = new GameRun("A5_chip.json"))
		{
			// The window's own chip button requests owned fragments with message 560 and lists
			// them.
			string shown = run.Play(GameRun.Login + ChipWin + "click ChipWin(Clone)/m_btn_chip\nwait 0.5\nshow");
			Assert.Contains("<- 560 []", run.ServerLog);
			Assert.Contains("m_txt_num \"x12\"", shown);
			Assert.Contains("m_txt_name \"[ffffff]珊瑚术士[-]\"", shown);
			Assert.Contains("m_txt_num \"25\"", shown);
		}
	}
}
