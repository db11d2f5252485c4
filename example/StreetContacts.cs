// What the hero can bump into on a street level (heroattack.OnControllerColliderHit): the obstacle "Barrel"
// ("things", kicked away for 10 cash), the cars "Car" ("traffic") and "Car1" ("traffic1") and the walker
// "Walker" ("walkers"), which stop for 5 s; on level 14 the entry zones "EntCol" and "EntCol 2" wake enemies.
// The cars and the walker go along lanes behind the hero's start, clear of him and of the enemies (z 6 on).
using System;
using UnityEngine;

public static partial class Scenes
{
	static void StreetContacts(int[] slots, GameObject[] enemies)
	{
		// Right of the hero's start: a kick pushes it along his facing (+z) and drag brings it to rest 5 further.
		var barrel = Obj("Barrel", 12f, 0f, 0f, tag: "things");
		barrel.Add<BoxCollider>(b => b.center = new Vector3(0f, 0.5f, 0f));
		barrel.Add<Rigidbody>(r => r.drag = 2f);

		Traffic();
		var walker = Obj("Walker", -10f, 0f, -3f, tag: "walkers");
		walker.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
		walker.Add<CapsuleCollider>(c => c.center = Vector3.up);
		walker.Add<CharterScript>(c => c.speed = 1f);

		if (Application.loadedLevel != 14) return;
		// Their attacking scripts are off until the hero steps into a zone: EntCol (right) wakes 10, 12, 31
		// and 33, EntCol 2 (left) wakes 7 and 11.
		Func<int, GameObject> enemy = slot => enemies[Array.IndexOf(slots, slot)];
		enemy(10).Add<attacking10>(a => a.enabled = false);
		enemy(12).Add<attacking12>(a => a.enabled = false);
		enemy(31).Add<attacking31>(a => a.enabled = false);
		enemy(33).Add<attacking33>(a => a.enabled = false);
		enemy(7).Add<attacking7>(a => a.enabled = false);
		enemy(11).Add<attacking11>(a => a.enabled = false);
		Obj("EntCol", 12f, 0f, 12f).Add<BoxCollider>(b => { b.center = Vector3.up; b.size = new Vector3(2f, 2f, 2f); });
		Obj("EntCol 2", -12f, 0f, 12f).Add<BoxCollider>(b => { b.center = Vector3.up; b.size = new Vector3(2f, 2f, 2f); });
	}

	/// <summary>Two cars driving at speed 2: "Car" (tag "traffic", tyrerotate wheels) from (-10, 0, -6) along +x and
	/// "Car1" (tag "traffic1", tyrerotate1 wheels) from (10, 0, -10) along -x. The brawl levels have them too.</summary>
	static void Traffic()
	{
		Car("Car", "traffic", -10f, -6f, 90f, typeof(tyrerotate));
		Car("Car1", "traffic1", 10f, -10f, -90f, typeof(tyrerotate1));
	}

	/// <summary>A car 4 long and 2 wide, its wheels the first four children as the contact handlers take them.</summary>
	static void Car(string name, string tag, float x, float z, float facing, Type wheel)
	{
		var car = Obj(name, x, 0f, z, tag: tag);
		car.transform.rotation = Quaternion.Euler(0f, facing, 0f);
		car.Add<BoxCollider>(b => { b.center = new Vector3(0f, 0.75f, 0f); b.size = new Vector3(2f, 1.5f, 4f); });
		car.Add<CharterScript>();
		for (int i = 0; i < 4; i++)
			Obj("Wheel" + (i + 1), i % 2 == 0 ? -0.9f : 0.9f, 0.4f, i < 2 ? 1.3f : -1.3f, car).AddComponent(wheel);
	}
}
