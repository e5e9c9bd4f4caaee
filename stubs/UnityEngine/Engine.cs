// Stand-in for the Unity engine, not the engine: time, input, GUI, settings and the application as
// src/ calls them. What the host does or reads of them is in Host.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float time => (float)Host.now;
		public static float deltaTime { get; internal set; }
	}

	public enum KeyCode
	{
		Escape = 27,
	}

	public static class Input
	{
		internal static bool button, down, up;
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

		/// <summary>
		/// Only button 0 ever reads as pressed in this stub; Unity also reports buttons 1 and 2.
		/// </summary>
		public static bool GetMouseButton(int button) => button == 0 && Input.button;
		public static bool GetMouseButtonDown(int button) => button == 0 && down;
		public static bool GetMouseButtonUp(int button) => button == 0 && up;
		public static bool GetKey(KeyCode key) => held.Contains(key);
	}

	public static class Screen
	{
		public static int width { get; internal set; }
		public static int height { get; internal set; }
	}

	public static class GUI
	{
		public static int depth;
		public static Color color = Color.white;

		public static void DrawTexture(Rect position, Texture image)
		{
			Host.Drawn.Add(new Host.Drawing { rect = position, texture = image, color = color, depth = depth });
		}

		public static void Label(Rect position, Texture image)
		{
			DrawTexture(position, image);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Host.Log.Add(message == null ? "Null" : message.ToString());
		}
	}

	public static class Application
	{
		public static string persistentDataPath => Directory.CreateDirectory(Host.DataPath).FullName;

		public static void LoadLevel(int index)
		{
			// This stub only records the index and keeps every current object; Unity's LoadLevel
			// replaces the scene.
			Host.LoadedLevel = index;
		}

		public static void OpenURL(string url)
		{
			Host.OpenedUrls.Add(url);
			Console.WriteLine("OpenURL: " + url);
		}

		public static void Quit()
		{
			// Only a flag is set here; Unity's Quit closes a built player.
			Host.QuitAsked = true;
		}
	}

	/// <summary>Kept in a file in persistentDataPath, written by Save and when the program ends; a missing key reads 0.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static bool saveAtExit;

		static string FilePath => Path.Combine(Host.DataPath, "PlayerPrefs.txt");

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null)
					return values;
				values = new Dictionary<string, object>();
				if (!saveAtExit)
					AppDomain.CurrentDomain.ProcessExit += (sender, e) => Save();
				saveAtExit = true;
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						string[] part = line.Split('\t');
						values[part[0]] = part[1] == "int"
							? (object)int.Parse(part[2], CultureInfo.InvariantCulture)
							: float.Parse(part[2], CultureInfo.InvariantCulture);
					}
				return values;
			}
		}

		public static int GetInt(string key) => Values.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static float GetFloat(string key) => Values.TryGetValue(key, out object v) && v is float f ? f : 0;

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			Directory.CreateDirectory(Host.DataPath);
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in Values)
				lines.Add(pair.Key + "\t" + (pair.Value is int ? "int" : "float") + "\t"
					+ Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
			File.WriteAllLines(FilePath, lines);
		}

		internal static void Forget()
		{
			values = null;
		}
	}
}
