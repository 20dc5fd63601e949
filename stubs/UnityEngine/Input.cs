// Stand-in for the Unity engine: keys and axes as the host feeds them each frame, game time, and
// the log. Not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public enum KeyCode { Space, R, Z, RightAlt, LeftAlt }

	public static class Input {
		private static HashSet<KeyCode> held = new HashSet<KeyCode>(), before = new HashSet<KeyCode>();
		private static IDictionary<string, float> axes = new Dictionary<string, float>();

		public static bool GetKey(KeyCode key) => held.Contains(key);
		public static bool GetKeyDown(KeyCode key) => held.Contains(key) && !before.Contains(key);
		public static bool GetKeyUp(KeyCode key) => !held.Contains(key) && before.Contains(key);
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;
		public static float GetAxisRaw(string axisName) => GetAxis(axisName);

		internal static void Next(IEnumerable<KeyCode> keys, IDictionary<string, float> values) {
			before = held;
			held = new HashSet<KeyCode>(keys);
			axes = values;
		}
	}

	public static class Time {
		/// <summary>
		/// Fixed at 0.2 seconds in this stub; Unity measures deltaTime anew each frame.
		/// </summary>
		public const float deltaTime = 0.2f;
		internal static float time;
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}
}
