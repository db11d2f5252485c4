// The street levels' gunfire and the hero's health. Each shooter's gun holds the BulletForward class of its
// slot and the newattacking that opens its fire; every 3 s it sends a copy of its own Missile at the hero.
// The life bar (herohealth, with a GameDialogs for the failure dialog) loses a segment at each threshold.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>Each shooter slot's BulletForward class and the newattacking that opens its fire. The classes
	/// differ within a level: bulletchk is shared by a class, and any of its instances' Start clears it.</summary>
	static readonly Dictionary<int, (Type fire, Type opener)> shooterFire = new Dictionary<int, (Type, Type)>
	{
		{ 1, (typeof(BulletForward), typeof(newattacking5)) },
		{ 2, (typeof(BulletForward1), typeof(newattacking6)) },
		{ 3, (typeof(BulletForward2), typeof(newattacking7)) },
		{ 4, (typeof(BulletForward3), typeof(newattacking8)) },
		{ 21, (typeof(BulletForward4), typeof(newattacking9)) },
		{ 22, (typeof(BulletForward5), typeof(newattacking10)) },
		{ 35, (typeof(BulletForward35), typeof(newattacking35)) },
		{ 36, (typeof(BulletForward36), typeof(newattacking36)) },
		{ 37, (typeof(BulletForward37), typeof(newattacking37)) },
		{ 38, (typeof(BulletForward38), typeof(newattacking38)) },
		{ 39, (typeof(BulletForward39), typeof(newattacking39)) },
		{ 40, (typeof(BulletForward40), typeof(newattacking40)) },
	};

	/// <summary>The shooters' guns and the life bar. The fire sits on the gun, which has no collider, so only
	/// the bullet's own BulletForward hears a contact with the hero.</summary>
	static void StreetGunfire(GameObject hero, int[] slots, GameObject[] enemies, GameObject buttons, GameObject joystick, GameObject pauseButton, GameDialogs dialogs)
	{
		var blood = Engine.Prefab(Obj("HeroBlood"));
		var hitsound = new AudioClip("gunshot hit");
		for (int i = 0; i < slots.Length; i++)
		{
			if (!shooterFire.TryGetValue(slots[i], out var fire)) continue;
			// The bullet: a small box with its own BulletForward, as a copy of the prefab has. Of the shooter's class:
			// the copy's Start clears only the flag its shooter has just used, not another shooter's about to fire.
			var missile = Engine.Prefab(Obj("Missile"));
			missile.Add<BoxCollider>(b => b.size = Vector3.one * 0.3f);
			Aim(missile.AddComponent(fire.fire), null, null, hero, hitsound, blood);
			var gun = shooterGuns[slots[i]].path.Aggregate(enemies[i].transform, (bone, index) => bone.GetChild(index)).gameObject;
			Aim(gun.AddComponent(fire.fire), missile, gun, hero, hitsound, blood);
			gun.AddComponent(fire.opener);
		}

		var lifeBar = Obj("LifeBar", 0f, 100f, 0f);
		LifeBar(lifeBar, lifeBar, buttons, joystick, pauseButton, dialogs.successDialog, dialogs.failedDialog);
	}

	/// <summary>The hero's health (herohealth) on holder, its seven life segments Life1-Life7 under segments, and
	/// the GameDialogs beside it that shows the failure dialog.</summary>
	static void LifeBar(GameObject holder, GameObject segments, GameObject buttons, GameObject joystick, GameObject pause, GameObject success, GameObject failed)
	{
		var lives = Enumerable.Range(1, 7).Select(n => Obj("Life" + n, n, 0f, 0f, segments).Add<Renderer>(r => r.material = new Material("life")).gameObject).ToArray();
		holder.Add<herohealth>(h =>
		{
			h.theNewMaterial = new Material("lost");
			h.life1 = lives[0]; h.life2 = lives[1]; h.life3 = lives[2]; h.life4 = lives[3];
			h.life5 = lives[4]; h.life6 = lives[5]; h.life7 = lives[6];
			h.buttons = buttons;
			h.joystick = joystick;
			h.pausebtn = pause;
		});
		holder.Add<GameDialogs>(d => { d.successDialog = success; d.failedDialog = failed; });
	}

	/// <summary>Sets the fields that every BulletForward class shares.</summary>
	static void Aim(Component fire, GameObject missile, GameObject missilePos, GameObject hero, AudioClip hitsound, GameObject blood)
	{
		var type = fire.GetType();
		type.GetField("Missile").SetValue(fire, missile);
		type.GetField("MissilePos").SetValue(fire, missilePos);
		type.GetField("hero").SetValue(fire, hero);
		type.GetField("hitsound").SetValue(fire, hitsound);
		type.GetField("bloodparticles").SetValue(fire, blood);
	}
}
