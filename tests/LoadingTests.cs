/*
 * Checks the loading scene. A level button leads to it, its bar mirrors the AsyncOperation kept in
 * the private field asych, and its two spinners are driven by time.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LoadingTests
{
	[Fact]
	public void LevelButtonOpensLoadingWhoseBarFollowsTheLoadOfThatLevel()
	{
		Game.Load("levelselect");
		Game.Find("Level 5").SendMessage("OnClick");
		Engine.Frame();
		// One frame after OnClick the loaded scene is "loading". The bar's load is read a frame
		// later through reflection.
		Assert.Equal("loading", Application.loadedLevelName);
		var bar = Game.Find("loadingbar").GetComponent<loadingbar>();
		var image = bar.GetComponent<Image>();
		Engine.Frame();
		var load = (AsyncOperation)typeof(loadingbar).GetField("asych", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar);
		// Each frame's fill must equal the progress read just before that frame, so the bar takes
		// its value one frame late. At most 60 frames are watched.
		for (int i = 0; i < 60 && !load.isDone; i++)
		{
			float progress = load.progress;
			Engine.Frame();
			Assert.Equal(progress, image.fillAmount);
		}
		// The fill ends between 0.9 and 1, and build index 5, named level5, is the loaded level.
		Assert.InRange(image.fillAmount, 0.9f, 1f);
		Assert.Equal(5, Application.loadedLevel);
		Assert.Equal("level5", Application.loadedLevelName);
	}

	/// <summary>The loading scene with its bar switched off, so that it stays.</summary>
	static GameObject Spinner(string name)
	{
		Game.Load("loading");
		// With loadingbar disabled, the scene stays so the spinners can be watched.
		Game.Find("loadingbar").GetComponent<loadingbar>().enabled = false;
		return Game.Find(name);
	}

	[Fact]
	public void ColorfulFillClimbsAtItsSpeedAndStartsAgainAfterFull()
	{
		var image = Spinner("loadingcolorful").GetComponent<Image>();
		Game.Wait(1f);
		// Half full after 1 second, so the fill climbs 0.5 per second. Reaching full takes another
		// 59 to 61 frames, and the frame after that resets it to 0.
		Assert.Equal(0.5f, image.fillAmount, 2);
		int frames = 0;
		while (image.fillAmount < 1f && frames < 90) { Engine.Frame(); frames++; }
		Assert.InRange(frames, 59, 61);
		Engine.Frame();
		Assert.Equal(0f, image.fillAmount);
	}

	[Fact]
	public void SimpleLoadingTurnsClockwiseAndStopsWhenTimeStands()
	{
		var spinner = Spinner("SimpleLoading");
		Game.Wait(0.5f);
		// Half a second turns it to a z angle of 260. With timeScale at 0 the angle holds, so the
		// turn follows scaled time.
		Assert.Equal(260f, spinner.transform.rotation.eulerAngles.z, 1);
		Time.timeScale = 0f;
		Game.Wait(0.5f);
		Assert.Equal(260f, spinner.transform.rotation.eulerAngles.z, 1);
	}
}
