/*
 * Runs scripted game sessions and checks the friends, mail and chat screens. Each test opens a
 * GameRun on a JSON fixture and plays a newline-separated script of commands (click, wait, type,
 * show). It then asserts on the text Play returns and on run.ServerLog. Scripts start from
 * GameRun.Login, and the constants below append the clicks that open one screen. ServerLog checks
 * look for lines of the form "<- msgId [fields]", which is how the game-server stub logs each
 * request it receives.
 */
using Xunit;

public class A11Tests
{
	/// <summary>
	/// Shared prefix for the friend tests: log in, open the social menu, then the friends window,
	/// with waits so each window is up before the next click.
	/// </summary>
	const string Friends = GameRun.Login + "click m_btn_social\nwait 0.5\nclick btn_friends\nwait 1\n";

	[Fact]
	public void FriendListShowsRowsCountAndBadge()
	{
		using (GameRun run = new GameRun("A11_friends.json"))
		{
			// Spells out the Friends steps instead of using the constant, so that a show can run
			// before btn_friends is clicked.
			string shown = run.Play(GameRun.Login + "click m_btn_social\nwait 0.5\nshow\nclick btn_friends\nwait 1\nshow");
			Assert.Contains("m_tip_numfriend \"2\"", shown);
			Assert.Contains("m_txt_name \"老王\"", shown);
			Assert.Contains("m_txt_guild \"海盗帮\"", shown);
			Assert.Contains("m_txt_num \"2/14\"", shown);
			Assert.DoesNotContain("m_btn_chat", shown);
			// Only the msgId prefix is checked, so the request's fields don't matter here.
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 300"));
		}
	}

	[Fact]
	public void AddFriendFromRefreshedListHidesAddForFriendsAndSelfThenSearch()
	{
		using (GameRun run = new GameRun("A11_friends.json"))
		{
			// Path-qualified clicks such as GayListWin(Clone)/m_btn_add pick one button where
			// several objects share the name m_btn_add.
			string shown = run.Play(Friends + "click GayListWin(Clone)/m_btn_add\nwait 1\nshow\nclick GayAddItem(Clone)/m_btn_add\nwait 0.5\ntype m_input_name 阿珍\nclick m_btn_search\nwait 0.5\nshow");
			Assert.Contains("m_txt_name \"阿强\"", shown);
			// Splitting on "> show" leaves the text before the first show at index 0, so shows[1]
			// is the output of the first show.
			string[] shows = shown.Split("> show");
			// The 12-space indent selects add buttons at the list-row depth only. Exactly one
			// match means every other row in the refreshed list hides its add button.
			Assert.Single(System.Text.RegularExpressions.Regex.Matches(shows[1], "            m_btn_add"));
			Assert.Contains("<- 304 [1,\"503\"]", run.ServerLog);
			// The level line must directly follow the searched name at the same indent, which ties
			// the "7" to that search result.
			Assert.Contains("m_txt_name \"阿珍\"\n            m_txt_lvl \"7\"", shows[2]);
			Assert.Contains("<- 303 [\"阿珍\"]", run.ServerLog);
		}
	}

	[Fact]
	public void AcceptAndRefuseRequestsCountAndClearBadge()
	{
		using (GameRun run = new GameRun("A11_friends.json"))
		{
			// Accept and refuse are clicked on successive rows, and the window is closed before
			// the final show, which checks the badge.
			string shown = run.Play(Friends + "click m_btn_apply\nwait 1\nclick m_btn_accept\nwait 0.3\nclick m_btn_refuse\nwait 0.3\nshow\nclick GayApplyInfoWin(Clone)/m_btn_back\nwait 0.5\nshow");
			Assert.Contains("m_txt_name \"大壮\"", shown);
			Assert.Contains("m_txt_num \"3/14\"", shown);
			Assert.Contains("<- 305 [505]", run.ServerLog);
			Assert.Contains("<- 306 [506]", run.ServerLog);
			// Only the output of the last show is searched, because the badge is still present in
			// the earlier output.
			Assert.DoesNotContain("m_tip_friend", shown.Substring(shown.LastIndexOf("> show")));
		}
	}

	[Fact]
	public void RemoveFriendAfterConfirm()
	{
		using (GameRun run = new GameRun("A11_friends.json"))
		{
			string shown = run.Play(Friends + "click grid/GayItem(Clone)/m_btn_remove\nwait 0.5\nshow\nclick m_btn_ok\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"真的要解除好友关系么？\"", shown);
			// Narrows shown to the output after m_btn_ok. Without this, the name check below would
			// also match the row from the first show.
			shown = shown.Substring(shown.LastIndexOf("> show"));
			Assert.Contains("m_txt_content \"好友解除成功！\"", shown);
			Assert.Contains("m_txt_num \"1/14\"", shown);
			Assert.DoesNotContain("老王", shown);
			Assert.Contains("<- 307 [501]", run.ServerLog);
		}
	}

	[Fact]
	public void FightFriendSendsSpar()
	{
		using (GameRun run = new GameRun("A11_friends.json"))
		{
			run.Play(Friends + "click GayItem(Clone)/m_btn_fight\nwait 0.5");
			// The same request msgId 308 is sent from the chat popup too, but there with 2 and a
			// name in place of 1 and "501".
			Assert.Contains("<- 308 [1,\"501\"]", run.ServerLog);
		}
	}

	[Fact]
	public void FriendDeckShowsCards()
	{
		using (GameRun run = new GameRun("A11_friends.json"))
		{
			string shown = run.Play(Friends + "click GayItem(Clone)/m_card_head\nwait 0.5\nshow");
			Assert.Contains("m_txt_name \"[ffffff]见习水手[-]\"", shown);
			Assert.Contains("m_txt_name \"[ffffff]巨钳蟹[-]\"", shown);
			Assert.Contains("<- 309 [1,\"501\"]", run.ServerLog);
		}
	}

	const string Mail = GameRun.Login + "click m_btn_menu\nwait 0.5\nclick m_btn_mail\nwait 1\n";

	[Fact]
	public void ReadMailShowsTextAndReplyOnlyWithSender()
	{
		using (GameRun run = new GameRun("A11_mail.json"))
		{
			// MailItem(Clone) is clicked twice with a back in between, and each click is followed
			// by its own show. shows[1] is the list, shows[2] the first opened mail and shows[3]
			// the second.
			string shown = run.Play(Mail + "show\nclick MailItem(Clone)\nwait 0.5\nshow\nclick MailOpenWin(Clone)/m_btn_back\nwait 0.5\nclick MailItem(Clone)\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_info \"你好船长\"", shows[1]);
			Assert.Contains("m_btn_report\n        m_txt_title \"你好船长\"\n        m_txt_content \"来切磋吧\"", shows[2]);
			// Here m_btn_del sits right before the title, where the mail in shows[2] has
			// m_btn_report. So this mail's window has no reply button.
			Assert.Contains("m_btn_del\n        m_txt_title \"系统奖励\"", shows[3]);
			Assert.Contains("<- 371 [72,2]", run.ServerLog);
		}
	}

	[Fact]
	public void DeleteMailGoesBackToList()
	{
		using (GameRun run = new GameRun("A11_mail.json"))
		{
			string shown = run.Play(Mail + "click MailItem(Clone)\nwait 0.5\nclick m_btn_del\nwait 0.5\nshow");
			Assert.Contains("m_txt_info \"系统奖励\"", shown);
			Assert.Contains("<- 372 [72,2]", run.ServerLog);
		}
	}

	const string Chat = GameRun.Login + "click m_s_chat\nwait 1\n";

	[Fact]
	public void ChatShowsSystemThenWorldLinesWithLinks()
	{
		using (GameRun run = new GameRun("A11_chat.json"))
		{
			// A show before opening chat lets shows[1] capture the chat badge on the main screen.
			string shown = run.Play(GameRun.Login + "show\nclick m_s_chat\nwait 1\nshow\nclick m_btn_worldchan\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_tip_chat", shows[1]);
			// Only the text prefix is matched, so the check does not depend on the last digit of
			// the time shown.
			Assert.Contains("m_txt_free_cd \"09:5", shows[2]);
			Assert.Contains("\"[ffffb1]【系统】[ffe931]老王[-]获得了[0d92e7]见习水手[-]\"", shows[2]);
			Assert.Contains("\"[ffffff]【世界】船长：看我的[700000]战报[-]\"", shows[3]);
			Assert.Contains("<- 432 []", run.ServerLog);
		}
	}

	[Fact]
	public void ChatLinksOpenPlayerAndReportPopups()
	{
		using (GameRun run = new GameRun("A11_chat.json"))
		{
			// Each click on emptyCollider(Clone) follows a link in a chat line. The clicks on
			// ShowTip(Clone) dismiss the tip, and the channel switch brings up the line whose link
			// opens the report.
			string shown = run.Play(Chat + "click emptyCollider(Clone)\nwait 0.5\nclick m_btn_add\nwait 0.5\nshow\nclick ShowTip(Clone)\nclick emptyCollider(Clone)\nwait 0.5\nclick m_btn_fight\nwait 0.3\nclick m_btn_worldchan\nwait 0.5\nclick emptyCollider(Clone)\nwait 0.5\nclick m_btn_record\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"好友申请已发送，等待验证！\"", shown);
			// The player popup must be closed by the final show, after m_btn_record.
			Assert.DoesNotContain("LookPop", shown.Substring(shown.LastIndexOf("> show")));
			Assert.Contains("<- 310 [2,\"老王\"]", run.ServerLog);
			Assert.Contains("<- 304 [2,\"老王\"]", run.ServerLog);
			Assert.Contains("<- 368 [\"9\"]", run.ServerLog);
			Assert.Contains("<- 308 [2,\"老王\"]", run.ServerLog);
		}
	}

	[Fact]
	public void SendChatOnWorldChannelWithItsChecks()
	{
		using (GameRun run = new GameRun("A11_chat.json"))
		{
			// The first send is on the default channel and the second has no text. Neither may
			// reach the server; only "你好" is sent, and "再来" comes too soon after it.
			string shown = run.Play(Chat + "click m_btn_send\nwait 0.3\nshow\nclick ShowTip(Clone)\nclick m_btn_worldchan\nclick m_btn_send\nwait 0.3\nshow\nclick ShowTip(Clone)\ntype m_input_msg 你好\nclick m_btn_send\nwait 0.5\ntype m_input_msg 再来\nclick m_btn_send\nwait 0.3\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_content \"系统频道不支持聊天哦！\"", shows[1]);
			Assert.Contains("m_txt_content \"聊天内容不得为空！\"", shows[2]);
			Assert.Contains("\"[ffffff]【世界】船长：出海啦\"", shows[3]);
			Assert.Contains("m_txt_content \"聊天间隔过短不得刷屏哦！\"", shows[3]);
			// Exactly one 430 request shows that the three blocked sends were refused before any
			// request was made.
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 430"));
			Assert.Contains("<- 430 [0,\"你好\",\"\"]", run.ServerLog);
		}
	}

	[Fact]
	public void WriteMailNeedsTitleAndContent()
	{
		using (GameRun run = new GameRun("A11_mail.json"))
		{
			// The first m_btn_send click has only a title typed. The Single check on 373 below
			// proves that this click sent nothing.
			string shown = run.Play(Mail + "click m_btn_sendMail\nwait 0.5\ntype m_input_title 建议\nclick m_btn_send\ntype m_input_content 多开活动\nclick m_btn_send\nwait 0.5\nshow\nclick ShowTip(Clone)\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_content \"邮件发送成功！\"", shows[1]);
			Assert.Contains("MailWin(Clone)", shows[2]);
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 373"));
			Assert.Contains("<- 373 [\"建议\",\"多开活动\"]", run.ServerLog);
		}
	}

	[Fact]
	public void PrivateMessageAsMailReplyAndToFriend()
	{
		using (GameRun run = new GameRun("A11_mail.json"))
		{
			// Replies to a mail through m_btn_report, then opens a private message to a friend
			// from the friends list. Each message is typed into the ChatEditWin(Clone) field.
			string shown = run.Play(Mail + "click MailItem(Clone)\nwait 0.5\nclick m_btn_report\nwait 0.5\ntype ChatEditWin(Clone)/m_input_content 好的\nclick m_btn_send\nwait 0.5\nshow\nclick ShowTip(Clone)\nwait 0.5\nshow\nclick MailOpenWin(Clone)/m_btn_back\nwait 0.5\nclick m_btn_sx\nwait 0.5\nclick m_btn_chat\nwait 0.5\ntype ChatEditWin(Clone)/m_input_content 明天见\nclick m_btn_send\nwait 0.5\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_title \"回复：你好船长\"", shows[1]);
			Assert.Contains("m_txt_content \"邮件发送成功！\"", shows[1]);
			Assert.Contains("m_txt_title \"你好船长\"", shows[2]);
			Assert.Contains("m_txt_title \"发送给好友[老王]\"", shows[3]);
			Assert.Contains("<- 688 [501,\"好的\"]", run.ServerLog);
			// The same 501 appears in both requests, so in this fixture the mail's sender and the
			// friend are the same target.
			Assert.Contains("<- 688 [501,\"明天见\"]", run.ServerLog);
		}
	}
}
