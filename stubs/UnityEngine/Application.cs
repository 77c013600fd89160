// Stand-in for the engine: levels, saved preferences, input, time, random numbers and the log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>Level names in the order they were first loaded; the first is the start scene.</summary>
		internal static readonly List<string> levels = new List<string> { "start" };

		internal static string pendingLevel;

		internal static bool quitting;

		public static int loadedLevel { get; internal set; }

		/// <summary>Takes effect after the current frame or command.</summary>
		public static void LoadLevel(string name) { pendingLevel = name; }

		public static void LoadLevel(int index) { pendingLevel = index < levels.Count ? levels[index] : index.ToString(); }

		public static void Quit() { quitting = true; }

		public static void OpenURL(string url) { Console.WriteLine("open " + url); }
	}

	public static class PlayerPrefs
	{
		const string File = "PlayerPrefs.txt";

		static Dictionary<string, float> values;

		static Dictionary<string, float> Values()
		{
			if (values == null)
			{
				values = new Dictionary<string, float>();
				if (System.IO.File.Exists(File))
				{
					foreach (string line in System.IO.File.ReadAllLines(File))
					{
						int eq = line.LastIndexOf('=');
						if (eq > 0) values[line.Substring(0, eq)] = float.Parse(line.Substring(eq + 1), CultureInfo.InvariantCulture);
					}
				}
			}
			return values;
		}

		public static float GetFloat(string key) { return Values().TryGetValue(key, out float v) ? v : 0f; }

		public static void SetFloat(string key, float value) { Values()[key] = value; }

		public static void Save()
		{
			var lines = new List<string>();
			foreach (var kv in Values()) lines.Add(kv.Key + "=" + kv.Value.ToString(CultureInfo.InvariantCulture));
			System.IO.File.WriteAllLines(File, lines);
		}
	}

	public enum KeyCode
	{
		Escape
	}

	/// <summary>The host sets this state for one frame.</summary>
	public static class Input
	{
		internal static bool mouseDown, mouseUp;

		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }

		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }

		public static bool GetKey(KeyCode key) { return keys.Contains(key); }

		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }

		internal static void Clear()
		{
			mouseDown = mouseUp = false;
			keys.Clear();
		}
	}

	public static class Time
	{
		/// <summary>Every frame lasts 1/50 s of game time, scaled by timeScale.</summary>
		public static float deltaTime { get { return 0.02f * timeScale; } }

		public static float timeScale = 1f;
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();

		/// <summary>An int from min up to, but not including, max.</summary>
		public static int Range(int min, int max) { return source.Next(min, max); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}
}
