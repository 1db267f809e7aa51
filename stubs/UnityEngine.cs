// Stand-in for the Unity engine, the host that this code runs in: only what AdsTest calls.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public enum RuntimePlatform { Android, LinuxPlayer }

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.Android;

		public static void OpenURL (string url)
		{
			Console.WriteLine ("Unity: open " + url);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}
	}
}
