/*
 * Drives brawl levels through the Game and Engine helpers. Each test loads a level, starts it by
 * sending the play button's message, places the hero relative to the spawn point and lets time
 * pass. It then checks the enemy's lives, the hero's health count, its tag and colliders, and
 * which UI objects stay shown.
 */
using UnityEngine;
using Xunit;

public class AnimatorHeroTests
{
	/// <summary>A level past its briefing, the first enemy spawned, the hero at that distance in front of it.</summary>
	static GameObject Fight(int level, float distance)
	{
		Game.Load("brawl" + level);
		var start = Game.Find("LevelStart");
		start.SendMessage("Btn_Play");
		start.GetComponent<EnemySpawner>().enabled = true;
		// The hero stands distance units behind the spawn point on z. For example, a distance of 4
		// with the spawn at z 10 puts the hero at z 6.
		Game.Find("Hero").transform.position = Game.Find("SpawnPoint").transform.position - new Vector3(0f, 0f, distance);
		Engine.Frame();
		return GameObject.FindWithTag("Enemy");
	}

	[Fact]
	public void LimbHitsKillTheSpawnedEnemiesAndCompleteTheLevel()
	{
		Game.Load("brawl3");
		Game.Wait(5f);
		Game.Find("LevelStart").SendMessage("Btn_Play");
		var hero = Game.Find("Hero");
		hero.transform.position = new Vector3(0f, 0f, 5f);
		string[] buttons = { "punchBtn", "punchBtn2", "kickBtn", "kickBtn2" };
		// Sends the four attack messages in turn every 0.5 s, for at most 40 presses (20 s). It
		// stops early once the kill counter reads "4".
		for (int i = 0; i < 40 && Game.Find("KilledEnemies").GetComponent<TextMesh>().text != "4"; i++)
		{
			Game.Wait(0.5f);
			hero.SendMessage(buttons[i % 4]);
		}
		Assert.Equal("4", Game.Find("KilledEnemies").GetComponent<TextMesh>().text);
		Game.Wait(2.1f);
		Assert.False(Game.Find("Btns").activeSelf || Game.Find("Joysticks").activeSelf || Game.Find("PauseBtn").activeSelf);
		Game.AssertEndsOnce("SuccessDialog", 2.1f);
	}

	[Fact]
	public void ALimbTakesALifeOnlyInAnActionState()
	{
		var enemy = Fight(3, 1f);
		Game.Find("RightPunch").GetComponent<CapsuleCollider>().enabled = true;
		Game.Wait(0.1f);
		// Enabling the limb's collider alone takes no life; the enemy still has 3.
		Assert.Equal(3, enemy.GetComponent<EnemyController>().enemylifecount);
		Game.Find("Hero").SendMessage("kickBtn");
		Game.Wait(0.1f);
		Assert.Equal(2, enemy.GetComponent<EnemyController>().enemylifecount);
	}

	[Theory]
	[InlineData(3, 1f)]
	[InlineData(9, 0.5f)]
	public void AnAttackingEnemyHurtsOnlyInReachAtTheLevelRateAndKillsAt50(int level, float perSecond)
	{
		Fight(level, 4f);
		var hero = Game.Find("Hero");
		Game.Wait(1f);
		// At 4 units away no damage is taken. Moving 3 units closer leaves a distance of 1, and
		// then one second gives the level's rate, compared to one decimal place.
		Assert.Equal(0f, herohealth.lifecount);
		hero.transform.position += new Vector3(0f, 0f, 3f);
		Game.Wait(1f);
		Assert.Equal(perSecond, herohealth.lifecount, 1);
		// 49.9 plus at least 0.5 × 0.5 s passes 50 within the wait.
		herohealth.lifecount = 49.9f;
		Game.Wait(0.5f);
		Assert.Equal("playerdead", hero.tag);
		Assert.False(hero.GetComponent<CapsuleCollider>().enabled || hero.GetComponent<CharacterController>().enabled);
	}
}
