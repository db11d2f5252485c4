// The "levelselect" and "loading" scenes.
using UnityEngine;

public static partial class Scenes
{
	static void LevelSelect()
	{
	}

	static void Loading()
	{
	}
}
