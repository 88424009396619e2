/*
 * Runs scripted sessions of the program against the scenario files named in each GameRun, covering
 * the casino, mall, coin exchange, VIP list, month and week cards, honor and prestige stores and
 * the union market. Each test builds a script of click, wait and show commands, most starting from
 * GameRun.Login or one of the prefixes below, and runs it with Play. The test then checks the
 * returned transcript and the ServerLog lines that begin "<- ". Splitting the transcript on ">
 * show" puts the first dump at index 1 and the second at index 2. Slicing at LastIndexOf of a
 * window name separates earlier dumps from the last one.
 */
using Xunit;

public class A6Tests
{
	/// <summary>
	/// These prefixes are joined at compile time, so GameRun.Login has to be a const string for
	/// them to build.
	/// </summary>
	const string Casino = GameRun.Login + "click m_btn_casino\nwait 1\n";
	const string WeekCard = GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\n";
	/// <summary>
	/// The market is reached through four clicks in a fixed order (social, union, affairs, market),
	/// each followed by a one second wait.
	/// </summary>
	const string Market = GameRun.Login + "click m_btn_social\nwait 1\nclick btn_union\nwait 1\nclick m_btn_affairs\nwait 1\nclick m_btn_market\nwait 1\n";
	const string Mall = GameRun.Login + "click m_btn_store\nwait 1\n";

	[Fact]
	public void CasinoBetFillsTheNextSlot()
	{
		using (GameRun run = new GameRun("A6_casino.json"))
		{
			string shown = run.Play(Casino + "click m_btn_bet\nwait 1\nshow");
			Assert.Contains("m_txt_cost4 \"400\"", shown);
			Assert.Contains("m_txt_name \"烈焰符石\"", shown);
			Assert.Contains("m_txt_name \"雷霆符石\"", shown);
			// The predicate form passes if any log line starts with the 321 code, whatever
			// argument list follows it.
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 321"));
		}
	}

	[Fact]
	public void CasinoAutoSellListsTheHaul()
	{
		using (GameRun run = new GameRun("A6_casino.json"))
		{
			string shown = run.Play(Casino + "click m_btn_auto_sell\nwait 1\nshow");
			// Each drop is matched as one whole label, name and count together, so a label reading
			// "烈焰符石 ×1" would fail.
			Assert.Contains("LabelItem(Clone) \"烈焰符石 ×2\"", shown);
			Assert.Contains("LabelItem(Clone) \"破旧木桶 ×1\"", shown);
			Assert.Contains("m_s_info \"共获得金币：500\"", shown);
		}
	}

	[Fact]
	public void CasinoExchangeUpdatesOfferings()
	{
		using (GameRun run = new GameRun("A6_casino.json"))
		{
			string shown = run.Play(Casino + "click m_btn_exchange\nwait 1\nclick btn_exchange\nwait 1\nshow");
			Assert.Contains("m_txt_num \"需要白色祭品5个\"", shown);
			Assert.Contains("m_txt_num_blue \"白色祭品2个\"", shown);
			Assert.Contains("m_txt_gold \"金色祭品4个\"", shown);
			// Passing a plain string to Contains on the log requires an exact element match,
			// arguments included, unlike the StartsWith predicates.
			Assert.Contains("<- 324 [1]", run.ServerLog);
		}
	}

	[Fact]
	public void MallListsItsPacks()
	{
		using (GameRun run = new GameRun("A6_mall.json"))
		{
			// Opened from the map, the store's Back goes back to the map.
			string shown = run.Play(GameRun.Login + "click m_btn_map\nwait 1\nclick MapWin(Clone)/m_btn_mall\nwait 1\nshow\nclick MallWin(Clone)/m_btn_back\nwait 1\nshow");
			// Index 2 of the split is the text after the second show, which is the dump taken
			// after Back was pressed.
			Assert.Contains("MapWin(Clone)", shown.Split("> show")[2]);
			Assert.Contains("m_txt_title \"英雄卡包\"", shown);
			// Two packs' remaining times are checked in two formats: one broken into days, hours
			// and minutes, the other in seconds only.
			Assert.Contains("m_txt_time \"剩余1天1小时1分钟\"", shown);
			Assert.Contains("m_txt_time \"剩余30秒\"", shown);
			Assert.Contains("m_txt_beili_num \"520\"", shown);
		}
	}

	[Fact]
	public void MallPackDrawShowsTheCards()
	{
		using (GameRun run = new GameRun("A6_mall.json"))
		{
			// The script presses m_btn_all, dumps, cancels, then presses m_btn_one and dumps
			// again. The message and log checks below search the whole transcript, not one
			// particular dump.
			string shown = run.Play(Mall + "click MallItem(Clone)\nwait 1\nclick m_btn_all\nwait 0.5\nshow\nclick m_btn_cancel\nclick m_btn_one\nwait 1\nshow");
			Assert.Contains("m_txt_cost \"单抽花费 [ff0000]100魔晶[-] 连抽花费 [ff0000]2000魔晶[-]\"", shown);
			Assert.Contains("m_txt_content \"魔晶不足，获得更多资源！\"", shown);
			// Substring from the first MallCardInfoWin keeps the star sprite check to text at or
			// after that window. If the window is absent, IndexOf returns -1 and Substring throws
			// ArgumentOutOfRangeException.
			Assert.Contains("m_s_star [xing_3]", shown.Substring(shown.IndexOf("MallCardInfoWin")));
			Assert.Contains("w_suipian", shown);
			Assert.Contains("<- 391 [1,0]", run.ServerLog);
		}
	}

	[Fact]
	public void CoinExchangeGivesCoins()
	{
		using (GameRun run = new GameRun("A6_coin.json"))
		{
			string shown = run.Play(Mall + "click MallItem(Clone)\nwait 1\nclick m_btn_all\nwait 0.5\nshow\nclick m_btn_cancel\nclick m_btn_one\nwait 0.5\nshow\n"
				+ "click m_btn_ok\nclick CoinExchangeWin(Clone)/m_btn_back\nwait 0.5\nclick MallItem(Clone)\nwait 1\nshow");
			// With three shows in the script, index 3 is the dump taken after leaving
			// CoinExchangeWin and reopening the pack, where the daily limit must read 2/5.
			Assert.Contains("m_txt_des \"单抽次数不限\\n每日连抽限制[ff0000]2/5次[-]\"", shown.Split("> show")[3]);
			// No "[error]" line may appear anywhere in the run, across all three dumps.
			Assert.DoesNotContain("[error]", shown);
			Assert.Contains("m_txt_content \"魔晶不足，获得更多资源！\"", shown);
			Assert.Contains("m_txt_content \"恭喜你获得了1000金币\"", shown);
			Assert.Contains("<- 391 [4,0]", run.ServerLog);
		}
	}

	[Fact]
	public void VipListShowsPrivileges()
	{
		using (GameRun run = new GameRun("A6_vip.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_vip_btn\nwait 1\nshow");
			Assert.Contains("m_s_icon [vip_1_0]", shown);
			Assert.Contains("m_s_icon [vip_2_1]", shown);
			Assert.Contains("m_txt_time \"1天1小时1分钟\"", shown);
		}
	}

	[Fact]
	public void MonthCardBoxOpensWithItsKey()
	{
		using (GameRun run = new GameRun("A6_month.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nshow\nclick m_btn_open\nwait 1\nshow");
			Assert.Contains("m_txt_name \"坚固宝箱\"", shown);
			Assert.Contains("m_txt_info \"[FF0000]没有钥匙[-]\"", shown);
			// The x500 reward is matched only from CommonRewardWin onward, so an earlier x500
			// elsewhere in the transcript cannot satisfy it.
			Assert.Contains("m_txt_des \"x500\"", shown.Substring(shown.IndexOf("CommonRewardWin")));
			Assert.Contains("<- 659 [1]", run.ServerLog);
		}
	}

	[Fact]
	public void MonthCardBoxBoughtAfterConfirm()
	{
		using (GameRun run = new GameRun("A6_month.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 1\nclick ActivityItem(Clone)\nwait 1\nclick m_btn_search\nwait 1\n" +
				"click m_btn_buy\nclick m_btn_cancel\nwait 0.5\nclick m_btn_buy\nwait 0.5\nshow\nclick m_btn_ok\nwait 1\nshow");
			Assert.Contains("m_text_tips \"花费魔晶直接开宝箱，每日魔晶最多购买1/5个宝箱\"", shown);
			Assert.Contains("m_txt_cost \"需要花费 50\"", shown);
			Assert.Contains("m_txt_des \"x2\"", shown.Substring(shown.IndexOf("CommonRewardWin")));
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 658"));
		}
	}

	[Fact]
	public void WeekCardLotteryCoversThePrize()
	{
		using (GameRun run = new GameRun("A6_week.json"))
		{
			string shown = run.Play(WeekCard + "show\nclick m_btn_lottery\nwait 2.5\nshow");
			// The last VIPWeekCardWin marks the dump taken after the lottery. Text before it holds
			// the 1/3 count and text from it holds 2/3 and the new points.
			int after = shown.LastIndexOf("VIPWeekCardWin");
			Assert.Contains("m_txt_times \"最大抽奖  1/3\"", shown.Substring(0, after));
			// The prize name must be followed on the very next line, at twelve spaces of
			// indentation, by m_s_get, which ties the marker to that entry.
			Assert.Contains("m_txt_des \"巨人守卫\"\n            m_s_get", shown.Substring(after));
			Assert.Contains("m_txt_times \"最大抽奖  2/3\"", shown.Substring(after));
			Assert.Contains("m_txt_points \"700\"", shown.Substring(after));
		}
	}

	[Fact]
	public void WeekCardPoolRefreshes()
	{
		using (GameRun run = new GameRun("A6_week.json"))
		{
			string shown = run.Play(WeekCard + "click m_btn_ref\nwait 0.5\nshow\nclick m_btn_ok\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"每天两次免费刷新,还剩2次\"", shown);
			Assert.Contains("m_txt_content \"刷新奖池成功！\"", shown);
			Assert.Contains("m_txt_des \"黄金船长\"", shown);
			Assert.Contains("m_txt_points \"790\"", shown);
		}
	}

	[Fact]
	public void WeekCardDrawLimitRaised()
	{
		using (GameRun run = new GameRun("A6_week.json"))
		{
			// The first m_btn_addnum shows a cost of 50 and is confirmed, raising the maximum to
			// 4. After the tip is dismissed, a second press must report the limit, and Single
			// checks that only one 412 entry was logged.
			string shown = run.Play(WeekCard + "click m_btn_addnum\nwait 0.5\nshow\nclick m_btn_ok\nwait 0.5\nshow\nclick ShowTip(Clone)\nclick m_btn_addnum\nwait 0.5\nshow");
			Assert.Contains("m_txt_cost \"需要花费 50\"", shown);
			Assert.Contains("m_txt_content \"增加抽奖次数成功！\"", shown);
			Assert.Contains("m_txt_times \"最大抽奖  1/4\"", shown);
			Assert.Contains("m_txt_content \"VIP周卡抽奖次数已经达到最大值\"", shown);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 412"));
		}
	}

	[Fact]
	public void WeekCardWinningsListed()
	{
		using (GameRun run = new GameRun("A6_week.json"))
		{
			string shown = run.Play(WeekCard + "click m_btn_allreward\nwait 1\nshow");
			// Everything before the first VIPWeekCardRewardWin is dropped, so both names must come
			// from the rewards window.
			shown = shown.Substring(shown.IndexOf("VIPWeekCardRewardWin"));
			Assert.Contains("m_txt_des \"黄金船长\"", shown);
			Assert.Contains("m_txt_des \"金币x1000\"", shown);
		}
	}

	[Fact]
	public void HonorStoreExchangesACard()
	{
		using (GameRun run = new GameRun("A6_honor.json"))
		{
			string shown = run.Play(Mall + "click m_btn_honorstore\nwait 1\nclick HonorCard(Clone)\nwait 0.5\nshow\nclick m_btn_buyByCoin\nwait 1\nclick HonorCard(Clone)\nwait 0.5\nshow");
			// Text before the last HonorStoreWin is the dump taken when the card was first opened.
			// Text from it is the dump after buying by coin, where the card must show
			// m_txt_collect directly beneath it, open BigCardWin and not open BuyPopWin.
			int after = shown.LastIndexOf("HonorStoreWin");
			Assert.Contains("m_txt_needCoin \"3000\"", shown.Substring(0, after));
			Assert.Contains("m_txt_num \"5000\"", shown);
			Assert.Contains("HonorCard(Clone)\n            m_txt_collect", shown.Substring(after));
			Assert.Contains("BigCardWin", shown.Substring(after));
			Assert.DoesNotContain("BuyPopWin", shown.Substring(after));
			Assert.Contains("<- 421 [7,1]", run.ServerLog);
		}
	}

	[Fact]
	public void PrestigeExchangeRefreshesTheTile()
	{
		using (GameRun run = new GameRun("A6_prestige.json"))
		{
			// The second exchange, on PrestigeCard(Clone)#2, has no show after it, so it is
			// checked only through the server log.
			string shown = run.Play(GameRun.Login + "click m_btn_ship\nwait 1\nclick m_btn_exchange\nwait 1\nclick PrestigeCard(Clone)\nwait 0.5\nshow\nclick m_btn_exchange\nwait 1\nshow\n"
				+ "click PrestigeCard(Clone)#2\nwait 0.5\nclick m_btn_exchange\nwait 1");
			int after = shown.LastIndexOf("PrestigeWin");
			Assert.Contains("m_txt_prestige_num \"1200\"", shown);
			Assert.Contains("m_txt_need \"200威望+3000金币\"", shown.Substring(0, after));
			Assert.Contains("m_txt_num \"800威望点兑换\"", shown.Substring(after));
			// Once the first exchange is done, PrestigePopWin must be gone from the last dump,
			// which also must show the tile's new 800 prestige offer.
			Assert.DoesNotContain("PrestigePopWin", shown.Substring(after));
			Assert.Contains("<- 641 [93,0]", run.ServerLog);
			// Card 94 has only its second condition set, and that set is the one bought.
			Assert.Contains("<- 641 [94,1]", run.ServerLog);
		}
	}

	[Fact]
	public void MarketExchangeStartsTheCooldown()
	{
		using (GameRun run = new GameRun("A6_market.json"))
		{
			// The second m_btn_exchange click has no wait before the show. The transcript must
			// record it as a click on a disabled button, and Single allows only one exact 471 [93]
			// entry.
			string shown = run.Play(Market + "show\nclick m_btn_exchange\nwait 1\nclick m_btn_exchange\nshow");
			int after = shown.LastIndexOf("MartsWin");
			Assert.Contains("m_txt_honor \"800荣誉\"", shown);
			Assert.Contains("m_txt_honor \"1500\"", shown.Substring(0, after));
			Assert.Contains("m_txt_honor \"700\"", shown.Substring(after));
			// Only the prefix is matched, so any last seconds digit passes, for example 00:09:58
			// or 00:09:51.
			Assert.Contains("m_txt_ctime \"00:09:5", shown.Substring(after));
			Assert.Contains("[player] disabled m_btn_exchange", shown);
			Assert.Single(run.ServerLog, l => l == "<- 471 [93]");
		}
	}

	[Fact]
	public void MarketCooldownClearedAfterConfirm()
	{
		using (GameRun run = new GameRun("A6_market.json"))
		{
			string shown = run.Play(Market + "click m_btn_exchange\nwait 0.5\nclick m_btn_cd\nwait 0.5\nshow\nclick m_btn_ok\nwait 0.5\nshow\nclick m_btn_exchange\nwait 0.5");
			Assert.Contains("m_txt_cost \"需要花费 30\"", shown);
			Assert.Contains("m_txt_ctime \"00:00:00\"", shown.Substring(shown.LastIndexOf("MartsWin")));
			Assert.Contains("<- 472 []", run.ServerLog);
			// FindAll counts exact matches. One exchange happens before the cooldown is cleared
			// and one after, giving 2.
			Assert.Equal(2, System.Array.FindAll(run.ServerLog, l => l == "<- 471 [93]").Length);
		}
	}

	[Fact]
	public void MarketBribeBringsNewCards()
	{
		using (GameRun run = new GameRun("A6_market.json"))
		{
			string shown = run.Play(Market + "click m_btn_bribe\nwait 0.5\nclick m_btn_sure\nwait 1\nshow");
			shown = shown.Substring(shown.LastIndexOf("MartsWin"));
			Assert.Contains("m_txt_honor \"2000荣誉\"", shown);
			Assert.DoesNotContain("800荣誉", shown);
			// As with the cooldown timer, the prefix match accepts any final seconds digit, such
			// as 01:59:57.
			Assert.Contains("m_txt_rtime \"01:59:5", shown);
			Assert.DoesNotContain("G_BribePop", shown);
		}
	}
}
