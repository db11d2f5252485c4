// The host's build list: every scene by name and build index, each created in code.
using System;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>Puts every scene into the engine's build list.</summary>
	public static void Register()
	{
		Engine.AddScene("equipment", 0, Equipment);
		Engine.AddScene("levelselect", 1, LevelSelect);
		Engine.AddScene("loading", 2, Loading);
		for (int i = 3; i <= 17; i++) Engine.AddScene("level" + i, i, StreetLevel);
		for (int i = 3; i <= 12; i++) Engine.AddScene("brawl" + i, i, BrawlLevel);
	}

	/// <summary>A new object of the scene at a position, under a parent when one is given.</summary>
	public static GameObject Obj(string name, float x = 0f, float y = 0f, float z = 0f, GameObject parent = null, string tag = null)
	{
		var go = new GameObject(name);
		if (tag != null) go.tag = tag;
		if (parent != null) go.transform.SetParent(parent.transform, false);
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	/// <summary>Adds a component and sets it up.</summary>
	public static T Add<T>(this GameObject go, Action<T> setup = null) where T : Component
	{
		var c = go.AddComponent<T>();
		setup?.Invoke(c);
		return c;
	}

	/// <summary>The object, hidden.</summary>
	public static GameObject Hidden(this GameObject go)
	{
		go.SetActive(false);
		return go;
	}
}
