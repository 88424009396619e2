// Stand-in for UnityEngine.Mathf and UnityEngine.Random (Unity engine is not available here).
using System;

namespace UnityEngine
{
	public static class Mathf
	{
		public static int FloorToInt(float f) { return (int)Math.Floor(f); }
		public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }
		public static int RoundToInt(float f) { return (int)Math.Round(f); }
		public static int Min(int a, int b) { return a < b ? a : b; }
		public static int Max(int a, int b) { return a > b ? a : b; }
		public static float Clamp01(float v) { return v < 0f ? 0f : v > 1f ? 1f : v; }
	}

	public static class Random
	{
		static readonly System.Random rnd = new System.Random();
		// max is exclusive; Range(n, n) gives n.
		public static int Range(int min, int max) { return max <= min ? min : rnd.Next(min, max); }
	}
}
