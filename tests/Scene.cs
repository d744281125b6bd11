using System;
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
	}

	public void Dispose() => Engine.Reset();

	protected static GameObject Make(string name, bool active = true)
	{
		GameObject go = new GameObject(name);
		go.SetActive(active);
		return go;
	}

	protected static T Add<T>(string name = "go", bool active = true) where T : Component, new() => Make(name, active).AddComponent<T>();

	/// <summary>Runs frames of 1/50 s until that much game time has passed.</summary>
	protected static void Run(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds * 50); i++)
			Engine.Step(0.02f);
	}
}
