// Stand-in for the Unity engine, not Unity itself: time, input, application, prefs, log, screen,
// WaitForSeconds and the attributes, with only what src/ calls. Input and the scenes come from Host.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		internal const float step = 0.02f;

		// Scaled seconds since the host started.
		internal static double time;

		public static float timeScale = 1f;

		public static float deltaTime
		{
			// This is always the fixed 0.02-second step scaled by timeScale, where Unity gives the
			// measured frame time.
			get { return step * timeScale; }
		}
	}

	public enum KeyCode
	{
		Space,
		Escape,
		R,
		Z
	}

	public static class Input
	{
		public static float GetAxis(string axisName)
		{
			float value;
			return Host.axes.TryGetValue(axisName, out value) ? value : 0f;
		}

		public static bool GetKey(KeyCode key)
		{
			return Host.keys.Contains(key);
		}
	}

	public static class Application
	{
		public static int loadedLevel
		{
			get { return Host.level; }
		}

		// The switch happens at the end of the frame.
		public static void LoadLevel(string name)
		{
			Host.next = name;
		}

		public static void LoadLevel(int index)
		{
			Host.next = Host.scenes[index].Key;
		}

		public static void Quit()
		{
			Host.quit = true;
		}
	}

	// Keys and values stay in a text file in the working directory.
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";

		static Dictionary<string, int> prefs;

		static Dictionary<string, int> Prefs
		{
			get
			{
				if (prefs == null)
				{
					prefs = new Dictionary<string, int>();
					foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
					{
						string[] pair = line.Split('\t');
						prefs[pair[0]] = int.Parse(pair[1]);
					}
				}
				return prefs;
			}
		}

		public static bool HasKey(string key)
		{
			return Prefs.ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			int value;
			return Prefs.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Prefs[key] = value;
			// The file is written on every change here, while Unity holds changes until
			// PlayerPrefs.Save or quit.
			Save();
		}

		public static void DeleteAll()
		{
			Prefs.Clear();
			Save();
		}

		static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in Prefs)
			{
				lines.Add(pair.Key + "\t" + pair.Value);
			}
			File.WriteAllLines(file, lines);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Host.log.Add(message.ToString());
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Host.errors++;
			Log("Error: " + message);
		}
	}

	public static class Screen
	{
		public static int width = 800;

		public static int height = 600;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class RequireComponent : Attribute
	{
		/// <summary>
		/// The type is ignored, so nothing adds the required component the way Unity does.
		/// </summary>
		public RequireComponent(Type requiredComponent)
		{
		}
	}

	public class ExecuteInEditMode : Attribute
	{
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public class ContextMenu : Attribute
	{
		public readonly string menuItem;

		public ContextMenu(string itemName)
		{
			this.menuItem = itemName;
		}
	}
}
