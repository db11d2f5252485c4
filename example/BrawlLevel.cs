// The Animator-hero levels "brawl3" ... "brawl12" (build indexes 3 to 12), where the hero runs HeroController.
// LevelStart (lvlStart) plays the intro of the build index with the actors Enemy1-4 and Citizen, then shows the
// briefing MD; `press LevelStart Btn_Play` shows the Hero, Btns, Joysticks and HUD. The spawners on LevelStart bring
// the enemies to SpawnPoint (5 ahead of the hero; `move Hero 0 0 5` puts him in reach) and SpawnPoint1.
using System;
using UnityEngine;
using UnityEngine.AI;

public static partial class Scenes
{
	// Kills that complete each level (HeroController's thresholds), index 3 first; on the levels whose intro also
	// switches EnemySpawner1 on, the two spawners bring half each.
	static readonly int[] BrawlKills = { 4, 8, 12, 16, 20, 25, 26, 27, 28, 30 };
	static readonly int[] TwoSpawnerLevels = { 4, 6, 8, 11, 12 };

	static void BrawlLevel()
	{
		int level = Application.loadedLevel, kills = BrawlKills[level - 3];
		int second = Array.IndexOf(TwoSpawnerLevels, level) >= 0 ? kills / 2 : 0;
		var spark = Engine.Prefab(Obj("Spark"));
		var blood = Engine.Prefab(Obj("Blood"));
		var enemy = BrawlEnemy(blood);

		// The HUD, up out of the street's way.
		var hud = Obj("HUD", 0f, 100f, 0f);
		var killed = Obj("KilledEnemies", 0f, 0f, 0f, hud).Add<TextMesh>(t => t.text = "0");
		var btns = Obj("Btns", 0f, 0f, 0f, hud).Hidden();
		var joysticks = Obj("Joysticks", 0f, 0f, 0f, hud).Hidden();
		var pause = Obj("PauseBtn", 0f, 0f, 0f, hud);
		pause.Add<BoxCollider>(c => c.enabled = false);
		var lifebg = Obj("LifeBg", 0f, 0f, 0f, hud);
		var md = Obj("MD", 0f, 0f, 0f, hud).Hidden();
		var success = Obj("SuccessDialog", 0f, 0f, 0f, hud).Hidden();
		var failed = Obj("FailedDialog", 0f, 0f, 0f, hud).Hidden();

		var hero = Obj("Hero", 0f, 0f, 0f, null, "Player").Hidden();
		var limbs = new[] { Limb(hero, "RightPunch", 0.3f, 1.3f), Limb(hero, "LeftPunch", -0.3f, 1.3f), Limb(hero, "RightKick", 0.2f, 0.5f), Limb(hero, "LeftKick", -0.2f, 0.5f) };
		hero.Add<Animator>(a =>
		{
			a.boolStates["isDead"] = "death";
			foreach (var move in new[] { "punch", "attack1", "attack2", "attack4" }) { a.tags[move] = "Action"; a.lengths[move] = 0.5f; }
		});
		hero.Add<CharacterController>(c => c.center = Vector3.up);
		hero.Add<CapsuleCollider>(c => c.center = Vector3.up);
		hero.Add<Rigidbody>(r => r.isKinematic = true);
		hero.Add<HeroController>(h =>
		{
			h.rightpunch = h.particlepositionpunch1 = limbs[0];
			h.leftpunch = h.particlepositionpunch2 = limbs[1];
			h.rightkick = h.particlepositionkick1 = limbs[2];
			h.leftkick = h.particlepositionkick2 = limbs[3];
			h.KilledEnemies = killed;
			h.punchsound = new AudioClip("punch");
			h.hitsound = new AudioClip("hit");
			h.btns = btns;
			h.pasuebtn = pause;
			h.joysticks = joysticks;
			h.bloodparticles = blood;
			h.currentparticles = h.currentparticles2 = spark;
		});

		Traffic(); // for HeroController's OnControllerColliderHit (StreetContacts.cs)

		var rig = Obj("CameraRig", 0f, 3f, 4f);
		var view2 = Obj("View2", 6f, 3f, 10f);
		view2.transform.rotation = Quaternion.Euler(0f, -60f, 0f);
		rig.Add<followCam>(f => { f.hero = hero; f.view2 = view2.transform; });
		var cam = Obj("MainCamera", 0f, 0f, 0f, rig, "MainCamera");
		LifeBar(cam, lifebg, btns, joysticks, pause, success, failed);

		var start = Obj("LevelStart");
		start.Add<EnemySpawner>(s => Spawner(s, enemy, Obj("SpawnPoint", 0f, 0f, 6f), kills - second));
		start.Add<EnemySpawner1>(s => Spawner(s, enemy, Obj("SpawnPoint1", -4f, 0f, 6f), second));
		start.Add<lvlStart>(l =>
		{
			l.hero = hero;
			l.buttons = btns;
			l.joyssticks = joysticks;
			l.MD = md;
			l.timebg = Obj("TimeBg", 0f, 0f, 0f, hud);
			l.target = Obj("TargetBg", 0f, 0f, 0f, hud);
			l.cashbg = Obj("CashBg", 0f, 0f, 0f, hud);
			l.lifebg = lifebg;
			l.pause = l.paused = pause;
			l.mainCamera2 = cam;
			l.enemy1 = Actor("Enemy1", -2f, 12f);
			l.enemy2 = Actor("Enemy2", 2f, 12f);
			l.enemy3 = Actor("Enemy3", 4f, 14f);
			l.enemy4 = Actor("Enemy4", -4f, 14f).Hidden();
			l.citizen = Actor("Citizen", 0f, 13f);
			l.gunParticlesPos = l.enemy1.transform.GetChild(1).gameObject;
			l.gunparticles = Engine.Prefab(Obj("GunFire"));
			l.blastparticlespos = l.citizen;
			l.blastparticles = Engine.Prefab(Obj("Blast"));
			l.hitsound = new AudioClip("hit");
		});
	}

	/// <summary>A limb of the hero: its trigger, off until an attack button switches it on, and its sound.</summary>
	static GameObject Limb(GameObject hero, string name, float x, float y)
	{
		var limb = Obj(name, x, y, 0.6f, hero);
		limb.Add<CapsuleCollider>(c => { c.isTrigger = true; c.radius = 0.2f; c.height = 0.4f; c.enabled = false; });
		limb.Add<AudioSource>();
		return limb;
	}

	/// <summary>The enemy the spawners copy: it attacks within 2 of the hero and has a voice at child 1.</summary>
	static GameObject BrawlEnemy(GameObject blood)
	{
		var enemy = Obj("Enemy", 0f, 0f, 0f, null, "Enemy");
		Obj("Body", 0f, 0f, 0f, enemy);
		Obj("Voice", 0f, 0f, 0f, enemy).Add<AudioSource>(s => s.enabled = false);
		enemy.Add<EnemyController>(e => e.bloodparticles = blood);
		enemy.Add<Animator>(a => { a.boolStates["isAttack1"] = "attack"; a.boolStates["isDead"] = "death"; a.lengths["hit"] = 0.3f; });
		enemy.Add<NavMeshAgent>(n => n.stoppingDistance = 2f);
		enemy.Add<CapsuleCollider>(c => c.center = Vector3.up);
		enemy.Add<AudioSource>();
		return Engine.Prefab(enemy);
	}

	static void Spawner(EnemySpawner s, GameObject enemy, GameObject point, int count)
	{
		s.enemy = enemy;
		s.spawnPoint = point.transform;
		s.count = count;
		s.enabled = false;
	}

	/// <summary>An actor of the intros: clips, a voice, a drive that lvlstart3 switches on, and its children in the
	/// order the intros use them, 2 (swing), 3 (impact) and 5 (down) being effects hidden until a blow.</summary>
	static GameObject Actor(string name, float x, float z)
	{
		var actor = Obj(name, x, 0f, z);
		actor.Add<Animation>();
		actor.Add<AudioSource>();
		actor.Add<CharterScript>(c => c.enabled = false);
		string[] parts = { "Body", "Hand", "Swing", "Impact", "Feet", "Down" };
		for (int i = 0; i < parts.Length; i++)
		{
			var part = Obj(parts[i], 0f, 0f, 0f, actor);
			if (i == 2 || i == 3 || i == 5) part.Hidden();
		}
		return actor;
	}
}
