// Stand-in for the WandaoSDK phone tools and native web view (not available here):
// they print what they are asked to show.
using System;

namespace WandaoSDK
{
	public static class MediaPlay
	{
		public static Action skipHandler;
	}

	public static class WPTool
	{
		public static void JumpToIE(string url)
		{
			Console.WriteLine("[ie] " + url);
		}
	}

	public class WebView
	{
		public void CloseWebbrowser()
		{
			Console.WriteLine("[webview] closed");
		}
	}

	// A native page drawn over the game; destroying its object closes the page.
	public class WebViewObject : UnityEngine.MonoBehaviour
	{
		public string url;
		public bool visible;

		public void Init(Action<string> callback) { }

		public void SetMargins(int left, int top, int right, int bottom) { }

		public void SetVisibility(bool v)
		{
			visible = v;
		}

		public void LoadURL(string u)
		{
			url = u;
			Console.WriteLine("[webview] " + u);
		}

		void OnDestroy()
		{
			Console.WriteLine("[webview] closed " + url);
		}
	}
}
