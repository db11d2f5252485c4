/*
 * Checks the intro cutscenes of the brawl levels. Each test loads a scene with Game.Load, lets
 * time run with Game.Wait, and then checks which objects are active, what the camera rig follows
 * and how many objects carry the Enemy tag. The waits add up, so every check depends on the total
 * time passed since the load.
 */
using UnityEngine;
using Xunit;

public class IntroCutsceneTests
{
	[Fact]
	public void IntroThenBriefingSpawnsEnemiesAndThePlayButtonShowsTheHero()
	{
		Game.Load("brawl3");
		// After 3 seconds the Citizen's death animation is playing and MD is still hidden. MD only
		// shows after 2 more seconds, 5 in all.
		Game.Wait(3f);
		var md = Game.Find("MD");
		Assert.Equal("death", Game.Find("Citizen").GetComponent<Animation>().playing);
		Assert.False(md.activeSelf);
		Game.Wait(2f);
		Assert.True(md.activeSelf);
		// By then the camera rig follows the Hero, and both enemies and the Citizen have been
		// switched off.
		Assert.Same(Game.Find("Hero").transform, Game.Find("CameraRig").GetComponent<followCam>().target);
		Assert.False(Game.Find("Enemy1").activeSelf || Game.Find("Enemy2").activeSelf || Game.Find("Citizen").activeSelf);
		Game.Wait(6f);
		// At 11 seconds in all, exactly four objects carry the Enemy tag.
		Assert.Equal(4, GameObject.FindGameObjectsWithTag("Enemy").Length);
		// Btn_Play closes MD. activeInHierarchy is checked, so every parent of each HUD object
		// must also be active.
		Game.Find("LevelStart").SendMessage("Btn_Play");
		Assert.False(md.activeSelf);
		foreach (var name in new[] { "Hero", "Btns", "Joysticks", "TimeBg", "TargetBg", "CashBg", "LifeBg", "PauseBtn" })
			Assert.True(Game.Find(name).activeInHierarchy, name);
	}

	/// <summary>
	/// Runs once for each level from 4 to 11. At 4 seconds MD is hidden and no enemy exists; by 12
	/// seconds both are present and the log holds neither "Error" nor "Exception".
	/// </summary>
	[Theory]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(6)]
	[InlineData(7)]
	[InlineData(8)]
	[InlineData(9)]
	[InlineData(10)]
	[InlineData(11)]
	public void EachIntroSpawnsNothingUntilItsBriefing(int level)
	{
		Game.Load("brawl" + level);
		Game.Wait(4f);
		Assert.False(Game.Find("MD").activeSelf);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Enemy"));
		Game.Wait(8f);
		Assert.True(Game.Find("MD").activeSelf);
		Assert.NotEmpty(GameObject.FindGameObjectsWithTag("Enemy"));
		Assert.DoesNotContain("Error", Game.Log.ToString());
		Assert.DoesNotContain("Exception", Game.Log.ToString());
	}

	[Fact]
	public void Level4SwitchesBothSpawnersOn()
	{
		Game.Load("brawl4");
		// Both spawner components on LevelStart are enabled by 5.5 seconds.
		Game.Wait(5.5f);
		Assert.True(Game.Find("LevelStart").GetComponent<EnemySpawner>().enabled);
		Assert.True(Game.Find("LevelStart").GetComponent<EnemySpawner1>().enabled);
	}

	[Fact]
	public void Level10MovesToTheSecondViewBeforeHandingTheCameraToTheHero()
	{
		Game.Load("brawl10");
		var cam = Game.Find("CameraRig");
		Game.Wait(6f);
		// At 6 seconds the rig sits exactly on View2. It follows the Hero only after 12 seconds in
		// all.
		Assert.Equal(Game.Find("View2").transform.position, cam.transform.position);
		Game.Wait(6f);
		Assert.Same(Game.Find("Hero").transform, cam.GetComponent<followCam>().target);
	}
}
