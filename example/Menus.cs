// The "levelselect" and "loading" scenes.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	/// <summary>A button for each street level, "Level 3" ... "Level 17".</summary>
	static void LevelSelect()
	{
		for (int i = 3; i <= 17; i++)
			Obj("Level " + i).Add<LevelSelection>(b => b.level = i);
	}

	/// <summary>The loading bar, which loads the chosen level, and two spinners.</summary>
	static void Loading()
	{
		UI("loadingbar").Add<loadingbar>();
		UI("SimpleLoading").Add<SimpleLoading>();
		UI("loadingcolorful").Add<loadingcolorful>(c => c.speed = 0.5f);
	}

	static GameObject UI(string name)
	{
		var go = Obj(name);
		go.Add<RectTransform>();
		go.Add<Image>();
		return go;
	}
}
