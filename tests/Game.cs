using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts a scene of the host's build list afresh, with the log kept for the test to read.</summary>
static class Game
{
	static bool registered;
	public static StringWriter Log = new StringWriter();

	public static void Load(string scene)
	{
		if (!registered) { Scenes.Register(); registered = true; }
		Log = new StringWriter();
		Debug.output = Log;
		Engine.Reset();
		Engine.Load(scene);
	}

	public static GameObject Find(string name) { return Host.Find(name); }

	public static void Wait(float seconds) { Engine.Run(seconds); }

	/// <summary>An end-of-level dialog shows with time stopped; closed, with time running again for the given
	/// seconds, it does not come back: the level ends once.</summary>
	public static void AssertEndsOnce(string dialog, float seconds)
	{
		var shown = Find(dialog);
		Assert.True(shown.activeSelf);
		Assert.Equal(0f, Time.timeScale);
		shown.SetActive(false);
		Time.timeScale = 1f;
		Wait(seconds);
		Assert.False(shown.activeSelf);
	}
}
