/*
 * Checks the paying features: the top-up window with its payment methods, a receipt check that
 * finds nothing, the first top-up offer, and the rebate and welfare activities. Each test logs in,
 * opens the window under test and compares UI dump text with ServerLog entries. It uses
 * Array.FindAll where the order or count of one message number matters.
 */
using System;
using Xunit;

public class A3Tests
{
	[Fact]
	public void TopUpOpensAlipayPageThenMo9Refused()
	{
		using (GameRun run = new GameRun("A3_topup.json"))
		{
			// Buys with the first method and closes its payment web view. After the platform tip
			// it buys again, and the second method's order is refused.
			string shown = run.Play(GameRun.Login + "click m_btn_chongzhi\nwait 0.5\nshow\nclick m_btn_buy\nwait 0.5\nclick VerticalPop(Clone)/m_btn_close\nwait 0.3\nclick PlatformTip(Clone)\nwait 0.5\nclick m_btn_buy\nwait 0.5\nshow");
			Assert.Contains("m_btn_rebates \"返利10%\"", shown);
			// The web view URL carries the trade id, goods, fee and agent of the created order.
			Assert.Contains("[webview] http://203.0.113.11:8084/alipay.pay?trade=T1&goods=60钻石&fee=6&agent=myt_android", shown);
			Assert.Contains("txt_title \"订单创建失败\"", shown);
			// Equal on the filtered array also checks order: the first method, then the second,
			// both for item 1.
			Assert.Equal(new[] { "<- 510 [1,\"ALIPAY\"]", "<- 510 [1,\"MO9PAY\"]" }, Array.FindAll(run.ServerLog, l => l.StartsWith("<- 510")));
		}
	}

	// The billing stand-in answers unpaid: the receipt check finds nothing, so no receipt goes to the server.
	[Fact]
	public void StoreReceiptCheckFindsNothingUnpaid()
	{
		using (GameRun run = new GameRun())
		{
			// Only the top-up window is opened here, and no message 680 may follow.
			string shown = run.Play(GameRun.Login + "click m_btn_chongzhi\nwait 0.5\nshow");
			Assert.Contains("MallBuyWin(Clone)", shown);
			Assert.Contains("m_txt_beili \"520\"", shown);
			Assert.DoesNotContain(run.ServerLog, l => l.StartsWith("<- 680"));
		}
	}

	[Fact]
	public void FirstTopUpOffer()
	{
		using (GameRun run = new GameRun("A3_firstpay.json"))
		{
			// Opens the offer, taps the second clickable name, closes the card it opens, then
			// pays, which must open the top-up window.
			string shown = run.Play(GameRun.Login + "click m_btn_fristChongzhi\nwait 0.5\nshow\nclick emptyCollider(Clone)#2\nwait 0.5\nshow\nclick BigCardWin(Clone)\nwait 0.3\nclick m_btn_pay\nwait 0.5\nshow");
			Assert.Contains("m_txt_title \"首充豪礼\"", shown);
			Assert.Contains("m_txt_info \"单笔充值达到[ff0000]6元[-]，即可获得\\n价值20000魔晶的过关五星神卡\"", shown);
			Assert.Contains("StoreLabelItem(Clone) \"首充即送[0d92e7]黄金船长[-]和[0d92e7]巨人守卫[-]各一张\"", shown);
			// Each of the two names in the line is its own link: the second opens its own card.
			Assert.Contains("txt_name \"[ffffff]巨人守卫[-]\"", shown.Split("> show")[2]);
			Assert.Contains("MallBuyWin(Clone)", shown);
		}
	}

	[Fact]
	public void TopUpRebateOffer()
	{
		using (GameRun run = new GameRun("A3_rebate.json"))
		{
			// Opening the first activity requests its details as message 401 with id 7.
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 0.5\nclick ActivityItem(Clone)\nwait 0.5\nshow");
			Assert.Contains("m_txt_pagename \"充值返利50%\"", shown);
			Assert.Contains("充值30RMB（获得300魔晶，返利150魔晶，额外赠送20魔晶，送月卡）", shown);
			// The remaining time is shown in days, hours and minutes.
			Assert.Contains("m_txt_time \"1天1小时1分钟\"", shown);
			Assert.Contains(run.ServerLog, l => l == "<- 401 [7]");
		}
	}

	[Fact]
	public void CumulativeRebates()
	{
		using (GameRun run = new GameRun("A3_rebates.json"))
		{
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 0.5\nclick ActivityItem(Clone)\nwait 0.5\nshow");
			Assert.Contains("m_txt_total \"300\"", shown);
			Assert.Contains("m_txt_pre \"5%\"", shown);
			// The cumulative total of 300 gives 5% here, while the tier line names 500 RMB for a
			// fixed 10%.
			Assert.Contains("累计充值500RMB，任意充值固定返利10%", shown);
		}
	}

	[Fact]
	public void ClaimWelfareOnceOnly()
	{
		using (GameRun run = new GameRun("A3_welfare.json"))
		{
			// Clicks the claim status twice, then closes the window.
			string shown = run.Play(GameRun.Login + "click m_s_activity\nwait 0.5\nclick m_btn_welfare\nwait 0.5\nshow\nclick m_s_status\nwait 0.5\nclick m_s_status\nwait 0.5\nshow\nclick WelfareWin(Clone)/m_btn_cancel\nwait 0.5\nshow");
			Assert.Contains("label \"领取\"", shown);
			// From the last WelfareWin dump on, the claim label must be gone.
			Assert.DoesNotContain("label \"领取\"", shown.Substring(shown.LastIndexOf("WelfareWin(Clone)")));
			Assert.Contains("ActivityWin(Clone)", shown.Substring(shown.LastIndexOf("UI Root")));
			// The welfare badge must be cleared in the final dump.
			Assert.DoesNotContain("m_tip_fl", shown.Substring(shown.LastIndexOf("UI Root")));
			Assert.Contains("m_txt_name \"巨人守卫\"", shown);
			// Two clicks, yet only one claim request for pay_1 is sent.
			Assert.Equal(new[] { "<- 551 [\"pay_1\"]" }, Array.FindAll(run.ServerLog, l => l.StartsWith("<- 551")));
		}
	}
}
