using System.Linq;
using UnityEngine;
using Xunit;

public class HealthGunfireTests
{
	/// <summary>Runs frames until a bullet changes the hero's damage; the seconds it took.</summary>
	static float SecondsToNextHit()
	{
		float before = herohealth.lifecount;
		int frames = 0;
		while (herohealth.lifecount == before && frames < 300) { Engine.Frame(); frames++; }
		return frames * Engine.FrameTime;
	}

	static int Lost()
	{
		return Enumerable.Range(1, 7).Count(n => Game.Find("Life" + n).GetComponent<Renderer>().material.name == "lost");
	}

	[Fact]
	public void EachBulletHurtsTheHeroEvery3SecondsUntilTheLevelFailsAt50()
	{
		// Level 7 keeps Enemy1 hidden; with Enemy3 and Enemy4 gone, Enemy2 is the one shooter, 7.2 from the hero.
		Game.Load("level7");
		Game.Find("Enemy3").SetActive(false);
		Game.Find("Enemy4").SetActive(false);
		var hero = Game.Find("Hero Player");
		Engine.Frame(); // Start clears the damage an earlier level left
		Assert.InRange(SecondsToNextHit(), 0.01f, 0.1f);
		Assert.Equal(1f, herohealth.lifecount);
		Assert.Equal("react", hero.GetComponent<Animation>().playing);
		Assert.Equal(new[] { "gunshot hit" }, hero.GetComponent<AudioSource>().played.Select(c => c.name));
		Assert.NotNull(Game.Find("HeroBlood(Clone)"));

		float[] thresholds = { 5, 10, 17, 25, 32, 38, 50 };
		for (int i = 0; i < thresholds.Length; i++)
		{
			herohealth.lifecount = thresholds[i] - 1;
			Assert.InRange(SecondsToNextHit(), 2.9f, 3.05f);
			Assert.Equal(thresholds[i], herohealth.lifecount);
			Assert.Equal(i, Lost());
			Engine.Frame();
			Assert.Equal(i + 1, Lost());
		}
		Game.Wait(2.6f);
		Assert.False(Game.Find("Buttons").activeSelf || Game.Find("Joystick").activeSelf || Game.Find("PauseButton").activeSelf);
		Assert.All(typeof(heroattack).GetFields().Where(f => f.Name.StartsWith("enemykilled")), f => Assert.True((bool)f.GetValue(null), f.Name));
		Game.AssertEndsOnce("FailedDialog", 2.6f);
		Assert.DoesNotContain("Exception", Game.Log.ToString());
	}

	[Fact]
	public void AShooterWhoseNewattackingIsOffNeverFiresAndBelow5NoSegmentChanges()
	{
		// Enemy2, 3 and 4 stand in reach of the hero; Enemy2's fire is never opened.
		Game.Load("level7");
		Game.Find("Gun2").GetComponent<newattacking6>().enabled = false;
		Game.Wait(3.2f);
		Assert.Equal(4f, herohealth.lifecount);
		Assert.Equal(0, Lost());
	}

	[Fact]
	public void ABulletPassesWhatItTouchesHarmlesslyAndReachesAHeroFartherThan10()
	{
		// Enemy3 the one shooter and the hero 40 from it: the bullet ends its first frame 20 along, inside a crate.
		Game.Load("level7");
		Game.Find("Enemy2").SetActive(false);
		Game.Find("Enemy4").SetActive(false);
		var hero = Game.Find("Hero Player");
		hero.transform.position = new Vector3(0f, 0f, -34f);
		Scenes.Obj("Crate", 0f, 0f, -14f).Add<BoxCollider>();
		for (int frames = 0; frames < 300 && Game.Find("Missile(Clone)") == null; frames++) Engine.Frame();
		Assert.NotNull(Game.Find("Missile(Clone)"));
		Assert.True(Vector3.Distance(Game.Find("Missile(Clone)").transform.position, new Vector3(0f, 0f, -14f)) < 0.01f);
		Assert.Equal(0f, herohealth.lifecount);
		Assert.NotEqual("react", hero.GetComponent<Animation>().playing);
		Assert.Empty(hero.GetComponent<AudioSource>().played);
		Assert.Null(Game.Find("HeroBlood(Clone)"));

		Assert.InRange(SecondsToNextHit(), 0.01f, 0.05f);
		Assert.Equal("react", hero.GetComponent<Animation>().playing);
	}
}
