// Stand-in for the game's Android activity and its sign-in service (no phone here): the members that the code
// calls on UnityPlayer's currentActivity. OpenLoginView signs in a local user of that kind (0 QQ, 1 WeChat) and
// sends the result to the MsdkCallBack object, as the phone side's messages did; GetDeviceId gives the machine's
// stable id; OpenPayment answers unpaid; the shares only print what they were asked to share.
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	internal class AndroidActivity : AndroidJavaObject
	{
		internal static readonly AndroidActivity current = new AndroidActivity();

		public override T Call<T>(string methodName, params object[] args)
		{
			if (methodName == "GetDeviceId") return (T)(object)UmengWP.UmengWP.GetDeviceID();
			return base.Call<T>(methodName, args);
		}

		public override void Call(string methodName, params object[] args)
		{
			switch (methodName)
			{
				case "OpenLoginView": SignIn((int)args[0]); break;
				case "OpenPayment": Console.WriteLine("[pay] OpenPayment server " + args[0] + ", " + args[1] + ": refused, nothing paid"); break;
				case "LoginAndSend": Console.WriteLine("[share] weibo"); break;
				case "TenLoginAndSend": Console.WriteLine("[share] tencent " + args[1] + " " + args[2]); break;
				default: base.Call(methodName, args); break;
			}
		}

		// The local user of this kind on this machine keeps its openId; the keys and tokens are new at each sign-in.
		static void SignIn(int kind)
		{
			string openId = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(kind + ":" + Environment.MachineName)), 0, 16);
			string pf = kind == 0 ? "qq" : "wechat";
			string result = string.Join(",", openId, Token(), Token(), "local", pf, Token(), Token(), kind.ToString());
			Console.WriteLine("[msdk] " + pf + " signed in: " + openId);
			foreach (GameObject root in Engine.RootObjects())
				if (root.name == "MsdkCallBack") root.SendMessage("onMsdkLoginSuccBack", result, SendMessageOptions.DontRequireReceiver);
		}

		static string Token() { return Guid.NewGuid().ToString("N"); }
	}
}
