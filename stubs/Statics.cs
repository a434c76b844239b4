// Stand-in for Unity's static services the scripts call: Time, Input, PlayerPrefs (in memory),
// Application (scene loading from the build list), Debug, Random and QualitySettings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>Scaled frame time; inside FixedUpdate, the fixed step.</summary>
		public static float deltaTime { get; internal set; }
		public static float time => (float)Host.Now;
	}

	public enum KeyCode { F }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>What is pressed or touched is set by the host.</summary>
	public static class Input
	{
		static HashSet<string> held = new HashSet<string>(), heldBefore = new HashSet<string>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static Touch[] current = new Touch[0];

		public static bool GetKey(string name) => held.Contains(name);
		public static bool GetKey(KeyCode key) => GetKey(key.ToString().ToLowerInvariant());
		public static bool GetKeyDown(string name) => held.Contains(name) && !heldBefore.Contains(name);
		public static bool GetKeyUp(string name) => !held.Contains(name) && heldBefore.Contains(name);
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0;
		public static Touch[] touches => (Touch[])current.Clone();
		public static int touchCount => current.Length;
		public static Touch GetTouch(int index) => current[index];

		public static void SetKey(string name, bool down)
		{
			if (down) held.Add(name); else held.Remove(name);
		}

		public static void SetAxis(string axisName, float value) => axes[axisName] = value;
		public static void SetTouches(params Touch[] touches) => current = touches;

		internal static void EndFrame() => heldBefore = new HashSet<string>(held);

		internal static void Reset()
		{
			held.Clear();
			heldBefore.Clear();
			axes.Clear();
			current = new Touch[0];
		}
	}

	/// <summary>Kept in memory; a missing key reads 0.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) => ints.TryGetValue(key, out var v) ? v : 0;
		public static void SetInt(string key, int value) => ints[key] = value;
		public static void DeleteAll() => ints.Clear();
	}

	public static class Application
	{
		/// <summary>Scene names in build order, read from ProjectSettings/EditorBuildSettings.asset.</summary>
		internal static readonly string[] Scenes = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "ProjectSettings", "EditorBuildSettings.asset"))
			.Select(l => l.Trim()).Where(l => l.StartsWith("path:")).Select(l => Path.GetFileNameWithoutExtension(l.Substring(5).Trim())).ToArray();

		public static int loadedLevel { get; internal set; } = -1;
		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>Records of what the scripts asked the platform for.</summary>
		public static bool QuitAsked { get; private set; }
		public static string OpenedURL { get; private set; }

		/// <summary>Loads at the end of the frame; a scene not in the build list logs an error and loads nothing.</summary>
		public static void LoadLevel(string name)
		{
			int index = Array.IndexOf(Scenes, name);
			if (index < 0) Debug.LogError($"Scene '{name}' couldn't be loaded because it has not been added to the build settings.");
			else Host.PendingLevel = index;
		}

		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= Scenes.Length) Debug.LogError($"Scene with build index {index} couldn't be loaded because it has not been added to the build settings.");
			else Host.PendingLevel = index;
		}

		public static void Quit()
		{
			QuitAsked = true;
			Console.WriteLine("Application.Quit");
		}

		public static void OpenURL(string url)
		{
			OpenedURL = url;
			Console.WriteLine("Application.OpenURL " + url);
		}

		internal static void Reset()
		{
			loadedLevel = -1;
			loadedLevelName = "";
			QuitAsked = false;
			OpenedURL = null;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);

		public static void LogError(object message)
		{
			Host.Errors.Add(message.ToString());
			Console.WriteLine("Error: " + message);
		}
	}

	public static class Random
	{
		static System.Random source = new System.Random(0);
		public static void InitState(int seed) => source = new System.Random(seed);
		/// <summary>The upper bound is exclusive.</summary>
		public static int Range(int min, int max) => min < max ? source.Next(min, max) : min;
		/// <summary>Both ends inclusive, taken in the order given.</summary>
		public static float Range(float a, float b) => a + (b - a) * (float)(source.Next(0, 1_000_001) / 1_000_000.0);
	}

	public static class QualitySettings
	{
		static int level;
		public static void SetQualityLevel(int index) => level = index;
		public static int GetQualityLevel() => level;
	}
}
