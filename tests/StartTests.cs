/*
 * Plays a guest login to the main window against the default replies, then checks the shown player
 * fields and that the server logged request 40.
 */
using System.Linq;
using Xunit;

public class StartTests
{
	[Fact]
	public void GuestLoginReachesMainWindowWithThePlayer()
	{
		using (GameRun run = new GameRun())
		{
			string shown = run.Play(GameRun.Login + "show");
			Assert.Contains("txt_playerName \"船长\"", shown);
			Assert.Contains("txt_lvl \"10\"", shown);
			Assert.Contains("txt_coins \"8800\"", shown);
			Assert.Contains(run.ServerLog, l => l.StartsWith("<- 40"));
		}
	}
}
