using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests: a fresh engine and game state, the example's scene table, the log captured, and
/// the player's taps and frames.
/// </summary>
public abstract class Play : IDisposable
{
	readonly TextWriter console = Console.Out;
	protected readonly StringWriter log = new StringWriter();

	protected Play()
	{
		Engine.Reset();
		ScoreKeeper.ScoreReset();
		Storage.currentLevel = 0;
		Scenes.Register();
		Console.SetOut(log);
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	protected static void Load(string scene)
	{
		Engine.Load(BuildSettings.scenes.FindIndex(s => s.name == scene));
	}

	protected static void Tap(string name)
	{
		Assert.True(Engine.Tap(name), name + " can't be tapped");
	}

	protected static void Wait(float seconds)
	{
		Engine.Wait(seconds);
	}

	protected static string Scene => Application.loadedLevelName;

	protected static T Get<T>(string name)
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	// How many log lines read line.
	protected int Logged(string line)
	{
		return log.ToString().Split('\n').Count(l => l.Trim() == line);
	}

	protected static string TextOf(string name)
	{
		return Get<Text>(name).text;
	}
}
