/*
 * Drives the game through scripted sessions and checks its start-up path: patch checking against a
 * resource folder, the login variants, role creation and account binding. Each test opens a
 * GameRun and feeds Play a newline-separated command script. It then asserts on the returned UI
 * text and on run.ServerLog, whose entries read like '<- 3 [...]': a message number followed by
 * JSON arguments. ResFolder writes the version file, and optionally the packs, that a test points
 * the game at with --res. Several tests call Play more than once on one run to check what a new
 * start keeps.
 */
using System.IO;
using System.Linq;
using System.IO.Compression;
using Xunit;

public class A1Tests
{
	// A patch folder as the resource host serves it: the version file, and the registry and one patch pack
	// (zip archives whose entry names are asset paths) when withPacks; tencentPay 1 is the QQ/WeChat login build.
	static string ResFolder(GameRun run, string clientVersion, bool withPacks, int tencentPay = 0)
	{
		// Every call for the same run uses the same folder. A later call overwrites the version
		// file and leaves packs from earlier calls in place.
		string dir = run.Prefs + "-res";
		Directory.CreateDirectory(dir);
		File.WriteAllText(Path.Combine(dir, "clientver_android_1000.txt"), "[\"" + clientVersion + "\",2,\"http://store.example/app\",0,\"127.0.0.1\"," + run.Port + "," + tencentPay + "]");
		if (withPacks)
		{
			// ZipFile.Open in Create mode needs the file not to exist yet. So within one run only
			// one call may pass withPacks, unless the packs are deleted first. The registry lists
			// the tip asset under pack 2, matching pkg_android_2.pkg.
			using (ZipArchive z = ZipFile.Open(Path.Combine(dir, "registry_android_1000_2.pkg"), ZipArchiveMode.Create))
				using (StreamWriter w = new StreamWriter(z.CreateEntry("registry").Open()))
					w.Write("[\"1.0.0.0\",2,[[\"Assets/Resources/xmls/tip\",2,\"UnityEngine.TextAsset\"]]]");
			// The pack stores tip.xml from the game root under the asset path without its
			// extension, which is the name the registry gives.
			using (ZipArchive z = ZipFile.Open(Path.Combine(dir, "pkg_android_2.pkg"), ZipArchiveMode.Create))
				z.CreateEntryFromFile(Path.Combine(GameRun.Root, "Assets/Resources/xmls/tip.xml"), "Assets/Resources/xmls/tip");
		}
		return dir;
	}

	[Fact]
	public void LaunchChecksPatchesThenConnectsAndShowsTitle()
	{
		using (GameRun run = new GameRun())
		{
			// Waits for the patch check, then dumps the UI. The res label expected here carries
			// the 2 used in the patch file names.
			string shown = run.Play("wait 2\nshow", "--res " + ResFolder(run, "1.0.0.0", true));
			Assert.Contains("m_txt_res \"res:1_2\"", shown);
			Assert.Contains("m_btn_login_dev", shown);
			// The missing-resource message for the tip asset would mean it was not taken from the
			// pack.
			Assert.DoesNotContain("无法获取资源: Assets/Resources/xmls/tip", shown);
		}
	}

	[Fact]
	public void QqLoginSignsInThroughTheActivityAndEntersGame()
	{
		using (GameRun run = new GameRun())
		{
			string shown = run.Play("wait 2\nclick m_btn_login_qq\nwait 2\nshow", "--res " + ResFolder(run, "1.0.0.0", true, 1));
			// If the sign-in line is absent, Match fails and Groups[1].Value is empty, so NotEmpty
			// fails the test.
			string openId = System.Text.RegularExpressions.Regex.Match(shown, @"\[msdk\] qq signed in: (\w+)").Groups[1].Value;
			Assert.NotEmpty(openId);
			// The login message (number 3) must carry the same open id as the platform sign-in
			// printed.
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 3 [\"yyb\",\"" + openId + "\""));
			Assert.Contains("txt_playerName \"船长\"", shown);
		}
	}

	[Fact]
	public void LaunchWithOtherClientVersionAsksForUpdate_AndMissingRegistryWarns()
	{
		using (GameRun run = new GameRun())
		{
			string shown = run.Play("wait 1\nshow\nclick m_btn_ok", "--res " + ResFolder(run, "2.0.0.0", false));
			Assert.Contains("客户版本过低，请及时更新游戏", shown);
			Assert.Contains("[ie] http://store.example/app", shown);
			// Same run and folder: the version now matches, but no registry pack exists, so the
			// registry step fails with its own error text.
			shown = run.Play("wait 1\nshow", "--res " + ResFolder(run, "1.0.0.0", false));
			Assert.Contains("资源比对文件更新出错,请稍后再试", shown);
			// A patch pack that fails to download ends the update there: nothing loads from the missing pack.
			string dir = ResFolder(run, "1.0.0.0", true);
			// Deleting only the patch pack leaves the registry in place, so the failure names that
			// pack.
			File.Delete(Path.Combine(dir, "pkg_android_2.pkg"));
			shown = run.Play("wait 1\nshow", "--res " + dir);
			Assert.Contains("资源更新出错,请稍后再试：pkg_android_2.pkg", shown);
			// The failed download must be shown as a message, never surface as an exception in the
			// output.
			Assert.DoesNotContain("Exception", shown);
		}
	}

	[Fact]
	public void NoticeOpensAtLaunchAndClosesWithItsButton()
	{
		using (GameRun run = new GameRun())
		{
			string shown = run.Play("wait 2\nclick m_btn_close\nshow");
			// The notice URL ends in '?' followed by varying text, so only its prefix is matched.
			Assert.Contains("[webview] http://res-cdn.example/res/notice.html?", shown);
			Assert.Contains("[webview] closed", shown);
			// Only the text from the last show onward is searched, which is after the close button
			// was pressed.
			Assert.DoesNotContain("NoticePop(Clone)", shown.Substring(shown.LastIndexOf("> show")));
		}
	}

	[Fact]
	public void LogoutAsksThenRestartsToTitle()
	{
		using (GameRun run = new GameRun())
		{
			// Goes to the menu, then system, then exit, and dumps the alert. It then confirms and
			// dumps again after the restart.
			string shown = run.Play(GameRun.Login + "click m_btn_menu\nclick m_btn_sys\nclick m_btn_exit\nshow\nclick Alert(Clone)/m_btn_ok\nwait 2\nshow");
			Assert.Contains("m_txt_content \"确定退出登录？\"", shown);
			// Everything from the last show on is the UI after the restart.
			string after = shown.Substring(shown.LastIndexOf("> show"));
			Assert.Contains("TitleWin(Clone)", after);
			Assert.DoesNotContain("MainUI(Clone)", after);
		}
	}

	[Fact]
	public void EscapeAsksToQuit_SecondEscapeCloses_OkQuits()
	{
		using (GameRun run = new GameRun())
		{
			// Three Escape presses: the first opens the quit prompt, the second closes it, and the
			// third opens it again, which OK then confirms.
			string shown = run.Play("wait 2\nkey Escape\nshow\nkey Escape\nshow\nkey Escape\nclick Alert(Clone)/m_btn_ok\nshow");
			string[] shows = shown.Split("> show");
			Assert.Contains("m_txt_content \"真的要退出游戏么？\"", shows[1]);
			// Cutting at '[player] >' keeps only the second show's output, ending where the next
			// command is echoed.
			Assert.DoesNotContain("Alert(Clone)", shows[2].Split("[player] >")[0]);
			// Three parts means only two show outputs exist: the final show never runs because
			// confirming quits the game.
			Assert.Equal(3, shows.Length);
		}
	}

	[Fact]
	public void LoginElsewhereWarnsAndRetryRestarts_DisconnectWarns()
	{
		// The kick scenario warns after login, and the warning's OK button restarts the game.
		using (GameRun run = new GameRun("A1_kick.json"))
		{
			string shown = run.Play(GameRun.Login + "show\nclick NetWarning(Clone)/m_btn_ok\nwait 2\nshow");
			Assert.Contains("账号在其他设备上登录，点击重新登录！", shown);
			// The restart logs in again by itself (auto-login stays on outside the Tencent build).
			Assert.Equal(2, run.ServerLog.Count(l => l.StartsWith("<- 3 ")));
		}
		using (GameRun run = new GameRun())
		{
			// The '# stop server' line comes before the two card clicks, and the
			// connection-failure warning is expected after them.
			string shown = run.Play(GameRun.Login + "# stop server\nclick m_btn_card\nwait 0.5\nclick m_btn_card\nwait 1\nshow");
			Assert.Contains("网络异常，连接服务器失败，请重新连接", shown);
		}
	}

	[Fact]
	public void AccountLoginSendsTypedAccount_NextStartFillsItIn()
	{
		using (GameRun run = new GameRun())
		{
			// Logs in through the account window with name capt and password pw1.
			string shown = run.Play("wait 2\nclick m_btn_login_acc\ntype m_input_name capt\ntype m_input_pwd pw1\nclick m_btn_login\nwait 2\nshow");
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 3 [\"acc\",\"capt\",\"pw1\""));
			Assert.Contains("txt_playerName \"船长\"", shown);
			// A second Play on the same run is a new start: the login window must show with capt
			// already filled in.
			shown = run.Play("wait 2\nshow");
			Assert.Contains("LoginWin(Clone)", shown);
			Assert.Contains("label \"capt\"", shown);
			// The name is set to 输入账号 and login is pressed; the log must then still hold exactly
			// one message 3.
			run.Play("wait 2\ntype m_input_name 输入账号\nclick m_btn_login\nwait 0.5");
			Assert.Single(run.ServerLog, l => l.StartsWith("<- 3 "));
		}
	}

	[Fact]
	public void RegisterChecksPasswordsThenRegistersAndLogsIn()
	{
		using (GameRun run = new GameRun("A1_bind.json"))
		{
			// The first try uses passwords a and b and must be refused with the mismatch tip.
			// After the tip is dismissed, the second password is retyped as a.
			string shown = run.Play("wait 2\nclick m_btn_login_acc\nclick m_btn_register\ntype m_input_name neo\ntype m_input_pwd1 a\ntype m_input_pwd2 b\nclick m_btn_start\nshow\nclick ShowTip(Clone)\ntype m_input_pwd2 a\nclick m_btn_start\nwait 2\nshow");
			Assert.Contains("m_txt_content \"密码不一致！\"", shown);
			// Registration (message 4) carries the name and password. The login that follows
			// (message 3) reuses them behind the acc tag.
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 4 [\"neo\",\"a\""));
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 3 [\"acc\",\"neo\",\"a\""));
			Assert.Contains("txt_playerName", shown);
		}
	}

	/// <summary>
	/// Shared prefix for accounts without a role: dev login, open the server list, pick the first
	/// server and enter.
	/// </summary>
	const string NewRole = "wait 2\nclick m_btn_login_dev\nwait 1.5\nshow\nclick m_server_choose\nclick ServerItem(Clone)/m_btn_sever\nclick m_btn_enter\nwait 1.5\n";

	[Fact]
	public void AccountWithoutRoleChoosesAServer()
	{
		using (GameRun run = new GameRun("A1_newrole.json"))
		{
			string shown = run.Play(NewRole + "show");
			Assert.Contains("m_txt_servername \"推荐  二区  切换\"", shown);
			// Both server numbers, 2 and 1, must appear as message 8, together with message 30
			// carrying token tok-2.
			Assert.Contains(run.ServerLog, l => l == "<- 8 [2]");
			Assert.Contains(run.ServerLog, l => l == "<- 8 [1]");
			Assert.Contains(run.ServerLog, l => l == "<- 30 [\"tok-2\"]");
		}
	}

	[Fact]
	public void CreateRoleSendsFactionAndTypedNickAndCode()
	{
		using (GameRun run = new GameRun("A1_newrole.json"))
		{
			// Picks a faction, types a nick and an invite code, then creates the role.
			string shown = run.Play(NewRole + "show\nclick m_btn_luoli\nclick m_btn_select\ntype m_input_name 小船长\ntype m_input_code FRIEND7\nclick m_btn_create\nwait 1\nshow");
			Assert.Contains("label \"阿一\"", shown);
			// The chosen faction sends 1 as the last argument, beside the typed nick and code. The
			// untouched form in StarterCardDrawnFinishesRoleAndEntersGame sends the default nick
			// 阿一, an empty code and 0.
			Assert.Contains(run.ServerLog, l => l == "<- 24 [\"小船长\",\"FRIEND7\",1]");
			Assert.Contains("ChooseCardWin(Clone)", shown);
		}
	}

	[Fact]
	public void StarterCardDrawnFinishesRoleAndEntersGame()
	{
		using (GameRun run = new GameRun("A1_newrole.json"))
		{
			// Creates with the defaults, draws the starter card, taps the card alert away and
			// waits for the main UI.
			string shown = run.Play(NewRole + "click m_btn_create\nwait 1\nclick m_btn_choose\nwait 2\nclick LotteryCard(Clone)\nwait 1\nshow\nclick BigCardAlert(Clone)\nwait 1.5\nshow");
			Assert.Contains("txt_name \"[ffffff]火枪手[-]\"", shown);
			Assert.Contains(run.ServerLog, l => l == "<- 24 [\"阿一\",\"\",0]");
			Assert.Contains(run.ServerLog, l => l == "<- 23 []");
			// Only the final show is checked; there the main UI must carry the player name.
			Assert.Contains("txt_playerName \"船长\"", shown.Substring(shown.LastIndexOf("> show")));
		}
	}

	[Fact]
	public void BindAccountToDevice_OrGuestDeviceToNewAccount()
	{
		using (GameRun run = new GameRun("A1_bind.json"))
		{
			// From the player info, the bind status window first says the account can be bound.
			// Its own bind button then sends message 43 with no arguments.
			string shown = run.Play(GameRun.Login + "click m_s_info\nclick m_btn_bind\nwait 0.5\nshow\nclick BindStatusWin(Clone)/m_btn_bind\nwait 0.5\nshow");
			Assert.Contains("m_txt_title \"当前账号可与当前设备绑定\"", shown);
			Assert.Contains("m_txt_content \"恭喜你绑定成功！\"", shown);
			Assert.Contains(run.ServerLog, l => l == "<- 43 []");
		}
		using (GameRun run = new GameRun("A1_devbind.json"))
		{
			// Guest-device flow: the register-bind form is first submitted empty, which must give
			// the empty-username tip. It is then filled with name neo and matching passwords a.
			string shown = run.Play(GameRun.Login + "click m_s_info\nclick m_btn_bind\nwait 0.5\nclick BindStatusWin(Clone)/m_btn_bind\nwait 0.5\nclick RegisterBindWin(Clone)/m_btn_bind\nshow\nclick ShowTip(Clone)\ntype m_input_name neo\ntype m_input_pwd1 a\ntype m_input_pwd2 a\nclick RegisterBindWin(Clone)/m_btn_bind\nwait 0.5\nshow");
			Assert.Contains("m_txt_content \"用户名不能为空！\"", shown);
			// The bind registration (message 44) carries the name and a single password.
			Assert.Contains(run.ServerLog, l => l == "<- 44 [\"neo\",\"a\"]");
			Assert.Contains("m_txt_content \"恭喜你绑定成功！\"", shown);
		}
	}
}
