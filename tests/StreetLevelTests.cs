/*
 * Fights enemies on level5 and level3. The hero is placed on each enemy's -z side and sent attack
 * messages; the test then reads the enemy's animation, the materials of its first three children
 * and the TargetLabel count. Each test first waits 3.2 seconds so that the hero has the controls.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StreetLevelTests
{
	/// <summary>Puts the hero that far in front of the enemy (enemies face the hero's start, along -z).</summary>
	static GameObject StandBefore(string enemy, float distance)
	{
		var hero = Game.Find("Hero Player");
		hero.transform.position = Game.Find(enemy).transform.position - new Vector3(0f, 0f, distance);
		return hero;
	}

	static string[] Looks(GameObject enemy)
	{
		// Material names of the first three children in child order. "dead" marks a part that has
		// been hit.
		return Enumerable.Range(0, 3).Select(i => enemy.transform.GetChild(i).GetComponent<Renderer>().material.name).ToArray();
	}

	[Fact]
	public void FourAttacksBringDownFourEnemiesAndCompleteLevel5()
	{
		Game.Load("level5");
		Game.Wait(3.2f);
		// The attacks pair with Enemy2 to Enemy5 in order. On level5 one attack fells each enemy,
		// and its collider and character controller are switched off.
		string[] attacks = { "punchButton", "punchButton1", "kickButton", "kickButton1" };
		var enemies = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			enemies[i] = Game.Find("Enemy" + (i + 2));
			StandBefore(enemies[i].name, 1.5f).SendMessage(attacks[i]);
			Game.Wait(2f);
			Assert.Equal("death", enemies[i].GetComponent<Animation>().playing);
			Assert.Equal(new[] { "dead", "dead", "dead" }, Looks(enemies[i]));
			Assert.False(enemies[i].GetComponent<BoxCollider>().enabled || enemies[i].GetComponent<CharacterController>().enabled);
		}
		// The label counts 4. The comparison with null uses Unity's overloaded ==, so it shows
		// that the first enemy has been destroyed within its 8 seconds while the last still exists
		// after 2.
		Assert.Equal("4", Game.Find("TargetLabel").GetComponent<TextMesh>().text);
		Assert.True(enemies[0] == null);
		Assert.True(enemies[3] != null);

		// Another 4.5 seconds hides the controls and radar and opens SuccessDialog with time
		// stopped.
		Game.Wait(4.5f);
		Assert.False(Game.Find("Joystick").activeSelf || Game.Find("Buttons").activeSelf || Game.Find("PauseButton").activeSelf);
		Assert.False(Game.Find("Hero Player").GetComponent<RadarSystem>().enabled);
		Assert.True(Game.Find("SuccessDialog").activeInHierarchy);
		Assert.Equal(0f, Time.timeScale);
		Assert.DoesNotContain("Exception", Game.Log.ToString());
	}

	/// <summary>
	/// The hero is 0.7 in front of Enemy2 and 1.2 to either side of it, and the punch must still
	/// land and count 1.
	/// </summary>
	[Theory]
	[InlineData(1.2f)]
	[InlineData(-1.2f)]
	public void AnEnemyBesideTheHeroIsFoundByTheSideRayOnThatSide(float enemyToTheRight)
	{
		Game.Load("level5");
		Game.Wait(3.2f);
		var enemy = Game.Find("Enemy2");
		var hero = StandBefore("Enemy2", 0.7f);
		hero.transform.position -= new Vector3(enemyToTheRight, 0f, 0f);
		hero.SendMessage("punchButton");
		Game.Wait(2f);
		Assert.Equal("death", enemy.GetComponent<Animation>().playing);
		Assert.Equal("1", Game.Find("TargetLabel").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void OnTheOtherTableEnemy5TakesThreeHitsShowingItsDeadPartsOnTheWay()
	{
		// On level3 Enemy5 takes three hits. Each hit turns the next child in order to "dead", and
		// the collider stays on after two hits.
		Game.Load("level3");
		Game.Wait(3.2f);
		var enemy = Game.Find("Enemy5");
		var hero = StandBefore("Enemy5", 1.5f);
		hero.SendMessage("punchButton");
		Game.Wait(2f);
		Assert.Equal(new[] { "dead", "enemy", "enemy" }, Looks(enemy));
		hero.SendMessage("kickButton");
		Game.Wait(2f);
		Assert.Equal(new[] { "dead", "dead", "enemy" }, Looks(enemy));
		Assert.True(enemy.GetComponent<BoxCollider>().enabled);
		hero.SendMessage("punchButton");
		Game.Wait(2f);
		Assert.Equal(new[] { "dead", "dead", "dead" }, Looks(enemy));
		Assert.Equal("death", enemy.GetComponent<Animation>().playing);
		Assert.Equal("1", Game.Find("TargetLabel").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void AnEnemyOutOfReachOrBehindAnotherColliderTakesNoHit()
	{
		Game.Load("level5");
		Game.Wait(3.2f);
		var enemy = Game.Find("Enemy2");
		// 3.5 is too far for a punch. The crate, 1 x 2 x 0.4 and set 1.2 in front of the enemy at
		// height 1, stands between the enemy and the hero at 2.5.
		StandBefore("Enemy2", 3.5f).SendMessage("punchButton");
		Game.Wait(2f);
		Scenes.Obj("Crate").Add<BoxCollider>(b => b.size = new Vector3(1f, 2f, 0.4f)).transform.position = enemy.transform.position + new Vector3(0f, 1f, -1.2f);
		StandBefore("Enemy2", 2.5f).SendMessage("punchButton");
		Game.Wait(2f);
		// After both tries the enemy is idle, every part is intact and the label reads 0.
		Assert.Equal("idle", enemy.GetComponent<Animation>().playing);
		Assert.Equal(new[] { "enemy", "enemy", "enemy" }, Looks(enemy));
		Assert.Equal("0", Game.Find("TargetLabel").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void AttackButtonsHideDuringAMoveAndComeBackAfterIt()
	{
		Game.Load("level5");
		Game.Wait(3.2f);
		// The four attack buttons are gone 1 second into kickButton1 and back by 1.5 seconds.
		var buttons = new[] { "PunchButton", "PunchButton1", "KickButton", "KickButton1" }.Select(Game.Find).ToArray();
		Game.Find("Hero Player").SendMessage("kickButton1");
		Game.Wait(1f);
		Assert.All(buttons, b => Assert.False(b.activeInHierarchy));
		Game.Wait(0.5f);
		Assert.All(buttons, b => Assert.True(b.activeInHierarchy));
	}
}
