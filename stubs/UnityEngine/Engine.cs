// Stand-in for the Unity engine (UnityEngine): time, screen, saved settings, logging, scene loading,
// input devices, animation, sound and textures. No window, sound card or animation is driven:
// what would be heard or opened is printed instead.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		// The frame's time in seconds, times timeScale.
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Screen
	{
		public static int width => 1280;
		public static int height => 800;
		public static bool lockCursor;
	}

	// Kept for the run of the program.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.WriteLine("Error: " + message);
		// There is nothing to draw on.
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static int loadedLevel { get; internal set; }

		// Takes effect at the end of the frame.
		public static void LoadLevel(string name) => LoadLevel(Host.SceneIndex(name), name);
		public static void LoadLevel(int index) => LoadLevel(index, index.ToString());

		static void LoadLevel(int index, string name)
		{
			if (index >= 0 && index < Host.SceneCount) Host.pendingLoad = index;
			else Debug.LogError("Scene '" + name + "' is not in the build's scene list");
		}

		// No browser here.
		public static void OpenURL(string url) => Console.WriteLine("Open URL " + url);
	}

	// Named buttons, keys and axes, pressed and set by the host; Down and Up hold for one frame.
	public static class Input
	{
		internal static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static bool GetKey(KeyCode key) => held.Contains(key.ToString());
		public static bool GetButton(string buttonName) => held.Contains(buttonName);
		public static bool GetButtonDown(string buttonName) => down.Contains(buttonName);
		public static bool GetButtonUp(string buttonName) => up.Contains(buttonName);
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;
	}

	// Keeps the parameters; no animation is played.
	public class Animator : Behaviour
	{
		readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

		public void SetBool(string name, bool value) => parameters[name] = value;
		public void SetInteger(string name, int value) => parameters[name] = value;
	}

	public class AudioListener : Behaviour
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("Sound " + clip + " plays at " + position);
	}

	public class Texture2D : Object
	{
		public Texture2D(int width, int height) { }
	}
}
