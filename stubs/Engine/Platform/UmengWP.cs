// Stand-in for the UmengWP analytics SDK (not available here): a stable id for this machine.
using System;
using System.Security.Cryptography;
using System.Text;

namespace UmengWP
{
	public static class UmengWP
	{
		public static string GetDeviceID()
		{
			byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName));
			return Convert.ToHexString(hash, 0, 16).ToLowerInvariant();
		}
	}
}
