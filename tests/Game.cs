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
}
