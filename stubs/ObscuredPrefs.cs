// Working replacement for the Anti-Cheat Toolkit's protected prefs: values are kept for the run.
using System.Collections.Generic;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	public static class ObscuredPrefs
	{
		static readonly Dictionary<string, int> Values = new();

		public static int GetInt(string key, int defaultValue) { return Values.GetValueOrDefault(key, defaultValue); }
		public static void SetInt(string key, int value) { Values[key] = value; }
		public static bool GetBool(string key) { return GetInt(key, 0) == 1; }
		public static void SetBool(string key, bool value) { SetInt(key, value ? 1 : 0); }
		public static void DeleteKey(string key) { Values.Remove(key); }
	}
}
