/*
 * Puts the hero just in front of street objects and checks what each contact does. The barrel pays
 * cash, cars and the walker stop for five seconds, and level14's entry zones wake their enemies
 * once.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StreetContactsTests
{
	/// <summary>Walks the hero (of that name) into the object from its -z side; the contact begins with the next frame.</summary>
	static GameObject Touch(string name, string hero = "Hero Player")
	{
		var thing = Game.Find(name);
		// 0.9 on the -z side of the object.
		Game.Find(hero).transform.position = thing.transform.position - new Vector3(0f, 0f, 0.9f);
		Engine.Frame();
		return thing;
	}

	/// <summary>
	/// Gives the enabled state of CharterScript followed by the first Behaviour of each direct
	/// child. Each child must carry one, or reading it throws.
	/// </summary>
	static bool[] Drives(GameObject mover)
	{
		return new[] { mover.GetComponent<CharterScript>().enabled }.Concat(Enumerable.Range(0, mover.transform.childCount)
			.Select(i => mover.transform.GetChild(i).GetComponent<Behaviour>().enabled)).ToArray();
	}

	[Fact]
	public void KickingTheBarrelPaysTenAndATouchedCarHoldsForFiveSeconds()
	{
		// Clearing the prefs makes myCash start at 0, so the barrel's pay reads as exactly 10.
		PlayerPrefs.DeleteAll();
		Game.Load("level5");
		Game.Wait(0.1f);
		var barrel = Touch("Barrel");
		Game.Wait(0.2f);
		Assert.True(Game.Find("CashLabel").activeSelf);
		Assert.Equal(10, PlayerPrefs.GetInt("myCash"));
		Game.Wait(1f);
		Assert.False(Game.Find("CashLabel").activeSelf);
		// The kick also sends the barrel past z 4.
		Assert.True(barrel.transform.position.z > 4f);

		var car = Touch("Car");
		var wheel = car.transform.GetChild(3);
		Vector3 at = car.transform.position;
		Quaternion turned = wheel.localRotation;
		// The stop lasts between 4.9 and 5.1 seconds. At 4.9 the car and its fourth child, a
		// wheel, are unmoved and every drive is off; by 5.1 it has moved along +x and the wheel
		// has turned.
		Game.Wait(4.9f);
		Assert.Equal(at, car.transform.position);
		Assert.Equal(turned, wheel.localRotation);
		Assert.DoesNotContain(true, Drives(car));
		Game.Wait(0.2f);
		Assert.True(car.transform.position.x > at.x);
		Assert.NotEqual(turned, wheel.localRotation);
		Assert.DoesNotContain("Exception", Game.Log.ToString());
	}

	[Fact]
	public void TheOtherCarAndTheWalkerStopAndRestartWithTheirOwnScripts()
	{
		Game.Load("level3");
		Game.Wait(0.1f);
		// On level3 Car1 and Walker stop on contact, and their scripts are back on after 5
		// seconds.
		var car = Touch("Car1");
		Assert.DoesNotContain(true, Drives(car));
		var walker = Touch("Walker");
		Assert.False(walker.GetComponent<CharterScript>().enabled);
		Game.Wait(5f);
		Assert.DoesNotContain(false, Drives(car));
		Assert.True(walker.GetComponent<CharterScript>().enabled);
		Assert.DoesNotContain("Exception", Game.Log.ToString());
	}

	[Fact]
	public void OnBrawlLevelsHeroControllerStopsBothCars()
	{
		Game.Load("brawl3");
		// On brawl3 the player object is named "Hero" and is only switched on by Btn_Play.
		Game.Find("LevelStart").SendMessage("Btn_Play");
		var car = Touch("Car", "Hero");
		var car1 = Touch("Car1", "Hero");
		Assert.DoesNotContain(true, Drives(car).Concat(Drives(car1)));
		Game.Wait(5f);
		Assert.DoesNotContain(false, Drives(car).Concat(Drives(car1)));
	}

	[Fact]
	public void OnLevel14TheEntryZonesWakeTheirEnemiesOnceElsewhereNothing()
	{
		Game.Load("level14");
		Game.Wait(0.1f);
		// The zone switches itself off and wakes Enemy10, 12, 31 and 33, but not Enemy7 or 11.
		var zone = Touch("EntCol");
		Assert.False(zone.activeSelf);
		Assert.True(Game.Find("Enemy10").GetComponent<attacking10>().enabled && Game.Find("Enemy12").GetComponent<attacking12>().enabled
			&& Game.Find("Enemy31").GetComponent<attacking31>().enabled && Game.Find("Enemy33").GetComponent<attacking33>().enabled);
		Assert.False(Game.Find("Enemy7").GetComponent<attacking7>().enabled || Game.Find("Enemy11").GetComponent<attacking11>().enabled);
		Game.Find("Enemy10").GetComponent<attacking10>().enabled = false;
		// Touching it again does not switch Enemy10 back on, so a zone fires only once. EntCol 2
		// then wakes Enemy7 and 11.
		Touch("EntCol");
		Assert.False(Game.Find("Enemy10").GetComponent<attacking10>().enabled);
		Touch("EntCol 2");
		Assert.True(Game.Find("Enemy7").GetComponent<attacking7>().enabled && Game.Find("Enemy11").GetComponent<attacking11>().enabled);

		Game.Load("level5");
		Game.Wait(0.1f);
		// On level5 an object also named EntCol, with a box collider raised 1 up, stays active
		// after contact, so the zone behavior is limited to level14.
		Scenes.Obj("EntCol", 12f, 0f, 12f).Add<BoxCollider>(b => b.center = Vector3.up);
		Assert.True(Touch("EntCol").activeSelf);
		Assert.DoesNotContain("Exception", Game.Log.ToString());
	}
}
