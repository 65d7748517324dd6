// Plays the engine's part for the two scripts: builds the level's objects, wires the scripts as the
// scene's inspector does, calls Awake as a level load does, then presses one button a line.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Scene {

	public static CameraManager Camera;
	public static PauseMenuManager Menu;

	static GameObject Make(string name, bool active)
	{
		GameObject made = new GameObject(name);
		made.SetActive(active);
		return made;
	}

	/// <summary>Loads the level: a new set of objects, the scripts wired to them, then Awake.</summary>
	public static void Build()
	{
		GameObject.all.Clear();
		Make("Car", true).audio = new AudioSource();
		Make("MenuMusic", true).audio = new AudioSource();
		Make("ClickSound", true).audio = new AudioSource();
		Camera = new CameraManager { TopCamera = Make("TopCamera", false),
			MainCamera = Make("MainCamera", true), ReverseCamera = Make("ReverseCamera", false) };
		Menu = new PauseMenuManager { PauseButton = Make("PauseButton", true), PauseMenu = Make("PauseMenu", false),
			RateGame = Make("RateGame", false), ClearMenu = Make("ClearMenu", false), crashMenu = Make("CrashMenu", false),
			NoAdsMenu = Make("NoAdsMenu", false), Drive = Make("Drive", false), Reverse = Make("Reverse", false),
			topCamera = Camera.TopCamera, mainCamera = Camera.MainCamera, reverseCamera = Camera.ReverseCamera };
		Menu.Awake();
	}

	/// <summary>Calls the public handler of that name, as a UI button does; false where no script has it.</summary>
	public static bool Press(string handler)
	{
		foreach (MonoBehaviour script in new MonoBehaviour[] { Camera, Menu }) {
			MethodInfo method = script.GetType().GetMethod(handler, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if (method != null) {
				method.Invoke(script, new object[method.GetParameters().Length]);
				return true;
			}
		}
		return false;
	}

	static void Print(string pressed)
	{
		Console.WriteLine("> " + pressed);
		Console.WriteLine("  active: " + string.Join(" ", GameObject.all.Where(o => o.activeSelf).Select(o => o.name)));
		Console.WriteLine("  timeScale: " + Time.timeScale + ", level asked: " + (Application.levelAsked ?? "none")
			+ ", ad shown: " + (Advertisement.shown ?? "none") + ", address opened: " + (Application.urlOpened ?? "none"));
		Console.WriteLine("  Car muted: " + GameObject.Find("Car").audio.mute + ", MenuMusic muted: " + GameObject.Find("MenuMusic").audio.mute
			+ ", ClickSound playing: " + GameObject.Find("ClickSound").audio.isPlaying);
	}

	static void Main()
	{
		Build();
		Print("Awake");
		string line;
		while ((line = Console.ReadLine()?.Trim()) != null) {
			if (Press(line))
				Print(line);
			else
				Console.WriteLine("No button " + line);
		}
	}
}
