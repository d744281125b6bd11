using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Test helpers: a fresh world for each test, objects wired as a scene would, frames of game time.</summary>
public abstract class Scene : IDisposable
{
	protected Scene()
	{
		Engine.Reset();
		GUIGamePlay.stopTime = false;
		AccelerationHelper.Acceleration = Vector3.zero;
	}

	public void Dispose() => Engine.Reset();

	protected static GameObject Make(string name, bool active = true)
	{
		GameObject go = new GameObject(name);
		go.SetActive(active);
		return go;
	}

	protected static T Add<T>(string name = "go", bool active = true) where T : Component, new() => Make(name, active).AddComponent<T>();

	/// <summary>Fills the script's unset GameObject, Transform and Text fields with fresh objects named after them.</summary>
	protected static T Wire<T>(T script)
	{
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (f.GetValue(script) == null)
			{
				if (f.FieldType == typeof(GameObject)) f.SetValue(script, Make(f.Name));
				if (f.FieldType == typeof(Transform)) f.SetValue(script, Make(f.Name).transform);
				if (f.FieldType == typeof(UnityEngine.UI.Text)) f.SetValue(script, Add<UnityEngine.UI.Text>(f.Name));
			}
		return script;
	}

	/// <summary>The objects named "Sound" and "Music" that the scripts look up, each sound with its clip.</summary>
	protected static (AudioSource sound, AudioSource music) Audio()
	{
		AudioSound sound = Add<AudioSound>("Sound");
		AudioMusic music = Add<AudioMusic>("Music");
		(sound.click, sound.clickBack, sound.redButton, sound.activatorBallOn, sound.activatorBallOff) = (new AudioClip(), new AudioClip(), new AudioClip(), new AudioClip(), new AudioClip());
		music.menuMusic = new AudioClip();
		music.music_ep1 = new AudioClip();
		return (sound.gameObject.AddComponent<AudioSource>(), music.gameObject.AddComponent<AudioSource>());
	}

	/// <summary>Runs frames of 1/50 s until that much game time has passed.</summary>
	protected static void Run(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds * 50); i++)
			Engine.Step(0.02f);
	}
}
