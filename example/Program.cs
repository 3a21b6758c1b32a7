// The host: the build's scene list, and the frame clock and input devices driven by commands read
// from standard input, one a line (see README).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	// The build's scene list, in build order.
	static Program()
	{
		Host.AddScene("MainMenu", RunnerScenes.MainMenu);
		for (int i = 1; i <= 11; i++) Host.AddScene("level" + i, RunnerScenes.Level);
		Host.AddScene("MainMenuAeroplane", FlightScenes.MainMenu);
		// Their scripts are not part of this project.
		Host.AddScene("AeroplaneSelection", () => { });
		Host.AddScene("DemoSceneSelection[Delete it]", () => { });
		for (int i = 1; i <= 8; i++) Host.AddScene(i.ToString(), FlightScenes.Level);
		Host.AddScene("Platformer", PlatformerScene.Build);
	}

	public static void Main(string[] args)
	{
		Host.Load(args.Length > 0 ? args[0] : "MainMenu");
		for (string line; (line = Console.ReadLine()) != null;) Run(line);
	}

	public static void Run(string line)
	{
		string[] words = line.Trim().Split(' ');
		string rest = line.Trim().Substring(words[0].Length).Trim();
		switch (words[0])
		{
			case "frames":
				for (int i = int.Parse(rest); i > 0; i--) Host.Frame(1 / 60f);
				break;
			case "press": Host.Press(rest); break;
			case "release": Host.Release(rest); break;
			case "axis": Host.SetAxis(words[1], Number(words[2])); break;
			case "click": Host.Click(Number(words[1]), Number(words[2])); break;
			case "call":
				if (!Host.Call(rest)) Console.WriteLine("No scene script has " + rest);
				break;
			case "move":
				string name = string.Join(" ", words.Skip(1).SkipLast(3));
				GameObject target = Host.Find(name);
				if (target) target.transform.position = new Vector3(Number(words[^3]), Number(words[^2]), Number(words[^1]));
				else Console.WriteLine("No object named " + name);
				break;
			case "pref": PlayerPrefs.SetInt(words[1], int.Parse(words[2])); break;
			case "load": Host.Load(rest); break;
			case "show": Show(); break;
			case "": break;
			default: Console.WriteLine("Unknown command: " + line); break;
		}
	}

	// Art is not to be had: a named texture or style stands for it.
	internal static Texture2D Texture(string name) => new Texture2D(1, 1) { name = name };
	internal static GUIStyle Style(string name) => new GUIStyle { name = name };

	internal static GameObject Place(string name, float x, float y, float z)
	{
		GameObject placed = new GameObject(name);
		placed.transform.position = new Vector3(x, y, z);
		return placed;
	}

	// A box collider, width across the road by depth along it.
	internal static GameObject Solid(GameObject solid, float width, float depth)
	{
		solid.AddComponent<Collider>().size = new Vector3(width, 2, depth);
		return solid;
	}

	internal static GameObject Prefab(GameObject original)
	{
		Host.Prefab(original);
		return original;
	}

	static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

	// What the screen shows: the GUI drawn in the last frame and each active object.
	static void Show()
	{
		Console.WriteLine("Scene " + Application.loadedLevelName);
		foreach (string drawn in Host.drawn) Console.WriteLine("  " + drawn);
		foreach (GameObject shown in Host.Objects) Console.WriteLine("  " + shown + " " + shown.transform.position);
	}
}
