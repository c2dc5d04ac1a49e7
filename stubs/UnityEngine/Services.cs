// Stand-in for the Unity engine (UnityEngine.dll): time, saved settings, screen, clipboard and GUI text,
// with only the members the game's scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static int frameCount { get; internal set; }
		public static float realtimeSinceStartup { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	/// <summary>
	/// Kept in memory; read from and saved to PlayerPrefs.txt in the working directory, a "key value" a
	/// line.
	/// </summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, int>();
					if (File.Exists(FileName))
					{
						foreach (string[] pair in File.ReadAllLines(FileName).Select(l => l.Split(' ')).Where(p => p.Length == 2))
							values[pair[0]] = int.Parse(pair[1]);
					}
				}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue)
		{
			return Values.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(FileName, Values.Select(p => p.Key + " " + p.Value));
		}

		public static void DeleteAll()
		{
			values = new Dictionary<string, int>();
		}
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 1024;
		public static int height { get; set; } = 768;
	}

	public sealed class GUIContent
	{
		public string text = "";

		public GUIContent()
		{
		}

		public GUIContent(string text)
		{
			this.text = text;
		}
	}

	public static class GUIUtility
	{
		public static string systemCopyBuffer { get; set; } = "";
	}

	/// <summary>
	/// Only the clipboard side of Unity's text editor.
	/// </summary>
	public sealed class TextEditor
	{
		public GUIContent content = new GUIContent();
		bool selected;

		public void SelectAll()
		{
			selected = true;
		}

		public void Copy()
		{
			if (selected) GUIUtility.systemCopyBuffer = content.text;
		}
	}

	public static class GUI
	{
		public static void Label(Rect position, string text)
		{
			Host.Labels.Add(text);
		}
	}
}
