// The engine's part for the splash scene: builds its objects as the scene wires them, then runs
// frames of game time until the "Menu" scene is activated, printing what the player would see.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static void Main()
	{
		Screen.currentResolution = new Resolution { width = 1280, height = 720 };
		new GameObject("Sound").AddComponent<AudioSource>().gameObject.AddComponent<AudioSound>();
		new GameObject("Music").AddComponent<AudioSource>().gameObject.AddComponent<AudioMusic>();

		// Fields set below are in place before any Awake runs, because a component added here is
		// first woken by the next Engine.Step.
		GameObject faderObject = new GameObject("ScreenFader");
		faderObject.AddComponent<Image>();
		ScreenFader fader = faderObject.AddComponent<ScreenFader>();
		fader.state = 2;
		fader.timeInterval = 0.5f;
		fader.power = 1;

		GameObject splash = new GameObject("SplashScreen");
		GameObject loadScreen = new GameObject("LoadScreen");
		loadScreen.SetActive(false);
		Loading loading = new GameObject("LoadScript").AddComponent<Loading>();
		// Disabled, so the first Step sends Awake, since its object is active, but holds back
		// OnEnable, Start and Update until something sets enabled to true.
		loading.enabled = false;
		loading.speed = 20;
		loading.percentLoad = new GameObject("Percent").AddComponent<Text>();
		// Every GameObject's transform is a RectTransform, which the sizeDelta casts below rely
		// on.
		loading.loadLine = new GameObject("LoadLine").transform;
		loading.loadLineA = new GameObject("LoadLineA").transform;
		loading.loadLineB = new GameObject("LoadLineB").transform;
		((RectTransform)loading.loadLine).sizeDelta = new Vector2(20, 16);
		((RectTransform)loading.loadLineA).sizeDelta = new Vector2(20, 16);
		((RectTransform)loading.loadLineB).sizeDelta = new Vector2(600, 16);

		StartGame start = new GameObject("StartGame").AddComponent<StartGame>();
		start.splashScreen = splash;
		start.startLoading = loadScreen;
		start.loadScript = loading.gameObject;
		start.screenFader = faderObject;

		string seen = null, percent = null;
		// Ends once a Step completes a scene load that the game allowed to activate, since that is
		// what sets loadedLevelName.
		while (Application.loadedLevelName == null)
		{
			// 0.02 s equals the fixed step, so each Step runs exactly one FixedUpdate pass before
			// Update.
			Engine.Step(0.02f);
			string now = "fader state " + fader.state + ", splash " + (splash.activeSelf ? "shown" : "hidden")
				+ ", load screen " + (loadScreen.activeSelf ? "shown" : "hidden")
				+ (Application.requestedLevel != null ? ", scene asked for: \"" + Application.requestedLevel + "\"" : "");
			// A line prints only when the summary changes, so frames where nothing changes print
			// nothing.
			if (now != seen)
				Console.WriteLine("{0,6:0.00} s  {1}", Time.time, seen = now);
			// percent takes every new value, but only values ending in "0%" print: "37%" is stored
			// silently, and "40%" prints.
			if (loading.enabled && loading.percentLoad.text != percent && (percent = loading.percentLoad.text).EndsWith("0%"))
				Console.WriteLine("{0,6:0.00} s  loading {1}", Time.time, percent);
		}
		Console.WriteLine("{0,6:0.00} s  scene \"{1}\" loaded", Time.time, Application.loadedLevelName);
	}
}
