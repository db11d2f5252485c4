// The street levels "level3" ... "level17" (build indexes 3 to 17), where the hero runs heroattack.
// lvlStartlvl2 opens each one: the camera rig glides to the hero, who shows, and after `time` seconds
// the camera follows him and the controls show. Enemies stand in rows of five, 4 units apart, in the
// order of the level's slots, facing the hero's start at the origin.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>Enemy slots that every street level has: lvlStartlvl2 holds Enemy1 to Enemy7 (it shows Enemy1
	/// when control is handed over, except on indexes 7, 12 and 17) and heroattack.Start switches on
	/// attacking14 and attacking16.</summary>
	static readonly int[] streetSlots = { 1, 2, 3, 4, 5, 6, 7, 14, 16 };

	/// <summary>The further slots of each level, by build index, enough for its kill target (heroattack.Update).</summary>
	static readonly Dictionary<int, int[]> streetExtraSlots = new Dictionary<int, int[]>
	{
		{ 3, new int[0] },	// target 4
		{ 4, new int[0] },	// target 7
		{ 5, new int[0] },	// target 4
		{ 6, new[] { 8, 9, 10, 11, 12 } },	// target 12
		{ 7, new[] { 8, 9, 10, 11, 12, 13, 15, 17 } },	// target 15
		{ 8, new int[0] },	// target 4
		{ 9, new[] { 8, 9, 10, 11, 12, 13, 15, 17 } },	// target 16
		{ 10, new[] { 21, 22, 23, 24, 25, 26, 27, 28 } },	// target 16
		{ 11, new[] { 21, 22 } },	// target 8
		{ 12, new[] { 8, 9, 10, 11, 12, 13, 15, 17, 18, 19 } },	// target 17
		{ 13, new[] { 8, 9, 10, 11, 35, 36, 37, 38, 39, 40 } },	// target 17
		{ 14, new[] { 10, 11, 12, 31, 33 } },	// target 8
		{ 15, new[] { 8, 9, 10, 11, 12, 13, 15, 17, 18, 19 } },	// target 18
		{ 16, new[] { 8, 9, 10, 11, 12, 13, 15, 17, 18, 19, 20, 21, 22 } },	// target 20
		{ 17, new[] { 35, 36, 37, 38, 39, 40 } },	// target 12
	};

	/// <summary>Shooters: the child indexes from the enemy down to its gun, and the gun's chunks script, as
	/// heroattack.Update walks them when the enemy dies.</summary>
	static readonly Dictionary<int, (int[] path, Type chunks)> shooterGuns = new Dictionary<int, (int[], Type)>
	{
		{ 1, (new[] { 3, 2, 0, 0, 2, 0, 0, 0, 5, 0 }, typeof(chunks3)) },
		{ 2, (new[] { 4, 2, 0, 0, 0, 0, 0, 0, 5, 0 }, typeof(chunks4)) },
		{ 3, (new[] { 5, 2, 0, 0, 2, 0, 0, 0, 5, 0 }, typeof(chunks5)) },
		{ 4, (new[] { 4, 2, 0, 0, 2, 0, 0, 0, 1, 0 }, typeof(chunks6)) },
		{ 21, (new[] { 4, 2, 0, 0, 0, 0, 0, 0, 5, 0 }, typeof(chunks7)) },
		{ 22, (new[] { 4, 2, 0, 0, 2, 0, 0, 0, 1, 0 }, typeof(chunks8)) },
		{ 35, (new[] { 3, 2, 0, 0, 2, 0, 0, 0, 5, 0 }, typeof(chunks35)) },
		{ 36, (new[] { 4, 2, 0, 0, 0, 0, 0, 0, 5, 0 }, typeof(chunks36)) },
		{ 37, (new[] { 5, 2, 0, 0, 2, 0, 0, 0, 5, 0 }, typeof(chunks37)) },
		{ 38, (new[] { 4, 2, 0, 0, 2, 0, 0, 0, 1, 0 }, typeof(chunks38)) },
		{ 39, (new[] { 4, 2, 0, 0, 0, 0, 0, 0, 5, 0 }, typeof(chunks39)) },
		{ 40, (new[] { 4, 2, 0, 0, 2, 0, 0, 0, 1, 0 }, typeof(chunks40)) },
	};

	static void StreetLevel()
	{
		// Controls: hidden during the intro; the attack buttons send their method to the hero.
		var joystick = Obj("Joystick").Hidden();
		var buttons = Obj("Buttons");
		var punchButtons = Obj("PunchButtons", parent: buttons).Hidden();
		var kickButtons = Obj("KickButtons", parent: buttons).Hidden();
		var pauseButton = Obj("PauseButton");
		var targetLabel = Obj("TargetLabel").Add<TextMesh>();
		var cashLabel = Obj("CashLabel").Hidden().Add<TextMesh>(t => t.text = "+10");

		var mainCamera = Obj("MainCamera");
		mainCamera.Add<GameDialogs>(d =>
		{
			d.successDialog = Obj("SuccessDialog", parent: mainCamera).Hidden();
			d.failedDialog = Obj("FailedDialog", parent: mainCamera).Hidden();
		});

		var hero = Obj("Hero Player").Hidden();
		hero.Add<Animation>();
		hero.Add<AudioSource>();
		hero.Add<CharacterController>(c => c.center = Vector3.up);
		hero.Add<RadarSystem>(r => r.enabled = false);

		var slots = streetSlots.Concat(streetExtraSlots[Application.loadedLevel]).ToArray();
		var enemies = slots.Select((slot, i) => StreetEnemy(slot, -8f + 4f * (i % 5), 6f + 4f * (i / 5))).ToArray();
		enemies[0].SetActive(false);
		enemies[Array.IndexOf(slots, 14)].Add<attacking14>(a => a.enabled = false);
		enemies[Array.IndexOf(slots, 16)].Add<attacking16>(a => a.enabled = false);
		StreetContacts(slots, enemies);
		StreetGunfire(hero, slots, enemies, buttons, joystick, pauseButton, mainCamera.GetComponent<GameDialogs>());

		hero.Add<heroattack>(h =>
		{
			h.MainCamera = mainCamera;
			h.joystick2 = joystick;
			h.btns = buttons;
			h.punchBtn = Obj("PunchButton", parent: punchButtons);
			h.punchbtn2 = Obj("PunchButton1", parent: punchButtons);
			h.kickbtn = Obj("KickButton", parent: kickButtons);
			h.kickbtn2 = Obj("KickButton1", parent: kickButtons);
			h.pausebtn = pauseButton;
			h.raycube = Obj("raycube", 0f, 1f, 0.7f, hero);
			h.particlesPos = Obj("particlesPos", 0.3f, 1.5f, 0.9f, hero);
			h.particlesPos1 = Obj("particlesPos1", -0.3f, 1.5f, 0.9f, hero);
			h.particlesPos2 = Obj("particlesPos2", 0.2f, 0.5f, 1f, hero);
			h.particlesPos3 = Obj("particlesPos3", -0.2f, 0.5f, 1f, hero);
			h.target = targetLabel;
			h.cashadd = cashLabel;
			h.theNewMaterial = new Material("dead");
			h.hitsound = new AudioClip("swing");
			h.hitsound3 = new AudioClip("hit");
			h.blastsound = new AudioClip("blast");
			h.hurdlesound = new AudioClip("hurdle");
			h.bloodparticles = Engine.Prefab(Obj("Blood"));
			h.bloodparticles2 = Engine.Prefab(Obj("Blood2"));
			h.chunks2 = Engine.Prefab(Obj("Chunks"));
			for (int i = 0; i < slots.Length; i++) typeof(heroattack).GetField("Enemy" + slots[i]).SetValue(h, enemies[i]);
		});

		// The intro: the rig turns until the glide, then moves to heroCube3 behind the hero.
		var cameraCube = Obj("CameraCube", 0f, 8f, 0f);
		cameraCube.Add<rotationCam>();
		var mainCamera2 = Obj("MainCamera2", parent: cameraCube);
		mainCamera2.Add<followCam>(f => f.hero = hero);
		var cameracube2 = Obj("cameracube2", 10f, 6f, -12f);
		cameracube2.transform.rotation = Quaternion.Euler(15f, -40f, 0f);
		Obj("LevelStart").Add<lvlStartlvl2>(l =>
		{
			l.mainCamera1 = mainCamera;
			l.mainCamera2 = mainCamera2;
			l.hero = hero;
			l.joystick = joystick;
			l.punchbtn = punchButtons;
			l.kickbtn = kickButtons;
			l.cameraCube = cameraCube;
			l.cameracube2 = cameracube2;
			l.heroCube3 = Obj("heroCube3", 0f, 3f, -6f, hero);
			l.Gangster1 = Obj("Gangster1", 2f, 0f, 3f);
			l.InnocentMurga = Obj("InnocentMurga", -2f, 0f, 3f);
			l.innocentmurga2 = Obj("innocentmurga2", -3f, 0f, 3.5f);
			l.fake5 = Obj("fake5", 3f, 0f, 4f);
			l.fake6 = Obj("fake6", 4f, 0f, 4f);
			l.time = 3f;
			for (int i = 0; i < slots.Length; i++)
				if (slots[i] <= 7) typeof(lvlStartlvl2).GetField("Enemy" + slots[i]).SetValue(l, enemies[i]);
		});
	}

	/// <summary>One enemy of a slot, tagged "Enemy", facing the hero's start: collider boxes, a CharterScript
	/// at speed 0 (it stays put), legacy animation and three looks; a shooter also holds its gun.</summary>
	static GameObject StreetEnemy(int slot, float x, float z)
	{
		var enemy = Obj("Enemy" + slot, x, 0f, z, tag: "Enemy");
		enemy.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
		enemy.Add<BoxCollider>(b => { b.center = Vector3.up; b.size = new Vector3(1f, 2f, 1f); });
		enemy.Add<CharacterController>(c => c.center = Vector3.up);
		enemy.Add<CharterScript>(c => c.speed = 0f);
		enemy.Add<Animation>();
		foreach (var part in new[] { "Body", "Head", "Legs" })
			Obj(part, parent: enemy).Add<Renderer>(r => r.material = new Material("enemy"));
		if (shooterGuns.TryGetValue(slot, out var gun))
		{
			// The rig down to the gun: bones fill the places before each index on the path.
			var bone = enemy.transform;
			foreach (int index in gun.path)
			{
				while (bone.childCount <= index) Obj("Bone", parent: bone.gameObject);
				bone = bone.GetChild(index);
			}
			bone.name = "Gun" + slot;
			bone.gameObject.AddComponent(gun.chunks);
		}
		return enemy;
	}
}
