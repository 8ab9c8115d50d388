// Stand-in for the Unity engine: time, screen, input, immediate-mode GUI buttons, scene loading and
// PlayerPrefs. The host (Host.cs) drives them.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;

		public static float deltaTime { get { return Host.step * timeScale; } }
	}

	public static class Screen
	{
		public static int width { get; internal set; } = 1024;
		public static int height { get; internal set; } = 600;
	}

	public static class Input
	{
		internal static bool down, wasDown;

		/// <summary>Pixels, origin bottom-left.</summary>
		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && wasDown && !down;
		}
	}

	/// <summary>Buttons are hit-tested in pixels, origin top-left; the first drawn under the pointer takes the event.</summary>
	public static class GUI
	{
		static readonly GUISkin defaultSkin = new GUISkin("default");
		static GUISkin current = defaultSkin;
		internal static bool taken;
		internal static Vector2? pressedAt;

		public static int depth;

		public static GUISkin skin
		{
			get { return current; }
			set { current = value ?? defaultSkin; }
		}

		static bool Hit(Rect position, string text)
		{
			Host.Buttons.Add((position, text));
			Vector2 p = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			if (taken || !position.Contains(p) || !(Input.down || Input.wasDown))
				return false;
			taken = true;
			return true;
		}

		/// <summary>True in the frame the button is released over it, when it was pressed over it.</summary>
		public static bool Button(Rect position, string text)
		{
			return Hit(position, text) && Input.GetMouseButtonUp(0)
				&& pressedAt.HasValue && position.Contains(pressedAt.Value);
		}

		/// <summary>True every frame the button is held over it.</summary>
		public static bool RepeatButton(Rect position, string text)
		{
			return Hit(position, text) && Input.down;
		}
	}

	public static class Application
	{
		internal static string pending;

		public static int loadedLevel { get; internal set; }

		/// <summary>Loads at the end of the frame.</summary>
		public static void LoadLevel(string name)
		{
			pending = name;
		}

		public static void LoadLevel(int index)
		{
			pending = Host.scenes[index].name;
		}

		public static void Quit()
		{
			PlayerPrefs.Write();
			Host.QuitRequested = true;
		}
	}

	/// <summary>Kept in the file that PLAYERPREFS_FILE names (default PlayerPrefs.prefs in the working directory).</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;

		static string FilePath
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.prefs"; }
		}

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, int>();
					if (File.Exists(FilePath))
						foreach (string line in File.ReadAllLines(FilePath))
						{
							int eq = line.LastIndexOf('=');
							values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
						}
				}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			int v;
			return Values.TryGetValue(key, out v) ? v : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		/// <summary>Writes the values and forgets them, so the next use reads the file again.</summary>
		internal static void Write()
		{
			if (values == null)
				return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> kv in values)
				lines.Add(kv.Key + "=" + kv.Value);
			File.WriteAllLines(FilePath, lines);
			values = null;
		}
	}
}
