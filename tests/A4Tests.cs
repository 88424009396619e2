/*
 * Checks the ship deck window and strengthening. It covers viewing and switching card groups,
 * saving crew and rune sets under cost and level limits, card and rune strengthening with previews
 * and results, and the detail popups. Expected numbers come from the scenario file each test
 * loads. Several tests cut the output at the last occurrence of a window name so only the final
 * state is searched.
 */
using Xunit;

public class A4Tests
{
	[Fact]
	public void DeckShowsTheGroupAndSwitchesGroup()
	{
		using (GameRun run = new GameRun("A4_deck.json"))
		{
			// Shows the deck of group 2, opens the group list and picks its first entry, switching
			// to group 1.
			string shown = run.Play(GameRun.Login + "click m_btn_card\nwait 1\nshow\nclick m_txt_cardgroup\nwait 0.5\nclick OptSelectItem(Clone)\nwait 1\nshow");
			Assert.Contains("txt_name \"[9c00ff]紫晶海妖[-]\"", shown);
			Assert.Contains("m_txt_at \"870\"", shown);
			Assert.Contains("m_txt_cost \"39\"", shown);
			Assert.Contains("m_txt_cardgroup \"卡组2\"", shown);
			// From the last MyShipWin on is the dump after the switch, with group 1's attack of
			// 250.
			string after = shown.Substring(shown.LastIndexOf("MyShipWin"));
			Assert.Contains("m_txt_cardgroup \"卡组1\"", after);
			Assert.Contains("m_txt_at \"250\"", after);
			// The switch is sent as message 200 with the group number.
			Assert.Contains("<- 200 [1]", run.ServerLog);
		}
	}

	[Fact]
	public void CrewConfigRefusesOverCostThenSavesTheGroup()
	{
		using (GameRun run = new GameRun("A4_crew.json"))
		{
			// Tries to save an over-cost crew and reads the refusal. It then removes a card and
			// saves again.
			string shown = run.Play(GameRun.Login + "click m_btn_card\nwait 1\nclick MyShipWin(Clone)/m_btn_card\nwait 1\nclick m_btn_saveback\nshow\nclick SmallCard(Clone)\nclick m_btn_saveback\nwait 1");
			// A crew cost of 41 against 37 is shown in red, and saving is refused.
			Assert.Contains("m_txt_cost \"COST [ff0000]41[ffffff]/37\"", shown);
			Assert.Contains("txt_title \"COST值超出，请重新配置\"", shown);
			// Group 1 is saved with cards 12 and 13.
			Assert.Contains("<- 202 [1,[12,13]]", run.ServerLog);
		}
	}

	[Fact]
	public void RuneConfigSavesTheRunesAndIsGatedByLevel()
	{
		using (GameRun run = new GameRun("A4_runes.json"))
		{
			// Removes a rune and saves. Pressing the rune button again then gives the level-3 tip.
			string shown = run.Play(GameRun.Login + "click m_btn_card\nwait 1\nclick MyShipWin(Clone)/m_btn_rune\nwait 1\nclick SmallRune(Clone)\nclick m_btn_saveback\nwait 1\nclick MyShipWin(Clone)/m_btn_rune\nwait 0.3\nshow");
			// Rune set 1 is saved with runes 21 and 22.
			Assert.Contains("<- 203 [1,[21,22]]", run.ServerLog);
			Assert.Contains("m_s_force [baqidi2]", shown);
			Assert.Contains("m_txt_content \"该功能在3级开放\"", shown);
		}
	}

	[Fact]
	public void StrengthenCardAsksBeforeUsingRareFoodThenShowsTheGain()
	{
		using (GameRun run = new GameRun("A4_cardup.json"))
		{
			// Pressing food select before a main card is chosen must give the main-card tip. Card
			// 11 is then taken as main and card 13 as food.
			string shown = run.Play(GameRun.Login + "click m_btn_strengthen\nwait 0.5\nclick m_btn_cardClick\nwait 0.5\nclick m_btn_food_select\n"
				+ "click m_btn_dog_select\nwait 0.5\nclick m_btn_in_group\nclick SmallCard(Clone)\nclick CardSelectWin(Clone)/m_btn_back\nwait 0.3\n"
				+ "click m_btn_food_select\nwait 0.5\nclick SmallCard(Clone)\nclick CardSelectWin(Clone)/m_btn_back\nwait 0.3\nclick m_btn_strength\nwait 0.3\nshow\nclick m_btn_ok\nwait 1\nshow");
			Assert.Contains("txt_title \"必须选择一张主卡\"", shown);
			// Before confirming, the preview reads 1->2. After OK the result reads level 1>>5 and
			// attack 350>>390.
			Assert.Contains("m_txt_preview_lvl \"1->[ff0000]2\"", shown);
			// Rare food brings up a confirmation, and its OK sends message 121 with the main card
			// and the food list.
			Assert.Contains("m_txt_content \"含有高级材料,是否继续？\"", shown);
			Assert.Contains("<- 121 [11,[13]]", run.ServerLog);
			Assert.Contains("m_txt_change_lvl \"1>>[ff0000]5\"", shown);
			Assert.Contains("m_txt_at \"350>>[ff0000]390\"", shown);
		}
	}

	[Fact]
	public void StrengthenRunePreviewsAndShowsTheNewLevel()
	{
		using (GameRun run = new GameRun("A4_runeup.json"))
		{
			// Strengthening before any food is chosen gives the no-material tip. Rune 21 is then
			// picked as main and rune 22 as food.
			string shown = run.Play(GameRun.Login + "click m_btn_strengthen\nwait 0.5\nclick m_btn_runeClick\nwait 0.5\nclick m_btn_strength\n"
				+ "click m_btn_dog_select\nwait 0.5\nclick m_btn_in_group\nclick SmallRune(Clone)\nclick CardSelectWin(Clone)/m_btn_back\nwait 0.3\n"
				+ "click m_btn_food_select\nwait 0.5\nclick SmallRune(Clone)\nclick CardSelectWin(Clone)/m_btn_back\nwait 0.3\nshow\nclick m_btn_strength\nwait 1\nshow");
			Assert.Contains("txt_title \"没有选择强化材料\"", shown);
			// Exp 40/160 and the preview 0->1 are shown before confirming. The result then reports
			// level 0>>2 and the new skill name.
			Assert.Contains("m_txt_exp \"40/160\"", shown);
			Assert.Contains("m_txt_preview_rune_lvl \"0->[ff0000]1\"", shown);
			Assert.Contains("<- 161 [21,[22]]", run.ServerLog);
			Assert.Contains("m_txt_change_lvl \"0>>[ff0000]2\"", shown);
			Assert.Contains("m_txt_change_skill \"烈焰符石2\"", shown);
		}
	}

	[Fact]
	public void CardDetailsOpenFromTheDeckAndCloseOnTap()
	{
		using (GameRun run = new GameRun("A4_deck.json"))
		{
			// Taps the first card of the card list to open its details, then taps the detail
			// window to close it.
			string shown = run.Play(GameRun.Login + "click m_btn_card\nwait 1\nclick m_card_list/SmallCard(Clone)\nwait 0.3\nshow\nclick BigCardWin(Clone)\nwait 0.3\nshow");
			// The skill text holds colour tags and literal \n escapes, matched exactly as dumped.
			Assert.Contains("m_txt_skill \"[fef53f]【重击II】[-] \\n攻击时造成额外100点伤害\\n[fef53f]【狂暴】[-] \\n攻击力提高30%\\n\"", shown);
			Assert.Contains("m_txt_exp \"0/185\"", shown);
			Assert.Contains("m_txt_race \"阵营：乙女\"", shown);
			// The last show comes after the tap, so the detail window must be gone.
			Assert.DoesNotContain("BigCardWin", shown.Substring(shown.LastIndexOf("[player] > show")));
		}
	}

	[Fact]
	public void RuneDetailsOpenFromTheDeck()
	{
		using (GameRun run = new GameRun("A4_deck.json"))
		{
			// Taps the first rune slot of the rune list to open its details.
			string shown = run.Play(GameRun.Login + "click m_btn_card\nwait 1\nclick m_rune_list/RuneSlot(Clone)\nwait 0.3\nshow");
			Assert.Contains("m_txt_exp \"0/240\"", shown);
			Assert.Contains("m_txt_race \"灵符：天道\"", shown);
			Assert.Contains("【火焰2】\\n每回合对敌方英雄造成150点伤害", shown);
		}
	}
}
