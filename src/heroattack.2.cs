/*
 * Runs the per-frame combat bookkeeping for this partial heroattack behaviour. It shows the kill
 * tally, ends a level once enough enemies have died, turns per-enemy hit counters into death
 * sequences, and probes for nearby enemies with three short rays. Kill handling depends on the
 * scene build index: one set of levels kills most enemies on the first counted hit, while the
 * other set uses a three-step hit sequence for many of them. Each death disables the enemy's
 * physics and control, plays its death clip, starts a per-enemy coroutine and increments
 * EnemyCount. The level-complete checks at the top of the next frame compare that count with a
 * per-level target. The ray probes at the end record the enemy in front, to the right and to the
 * left through Enemy, Enemy_2, Enemy_3 and the three particles flags.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class heroattack : MonoBehaviour
{
	/// <summary>
	/// Unity calls Update once per frame while the component is enabled. The order of its steps
	/// matters. The tally text and the completion checks run before this frame's kills are counted,
	/// so a kill made in this call shows on screen, and can complete the level, only on the
	/// following frame. The ray probes run last, so the flags printed at the top always report the
	/// results of the previous frame's probes.
	/// </summary>
	private void Update()
	{
		// Logs the front-probe flag every frame. Because the probes at the bottom reassign it, the
		// value shown is the one left by the last frame's raycast, not by the current frame.
		print("Check is " + particles);
		print("Check2 is " + particles2);
		// The three print calls go through MonoBehaviour.print, which forwards to Debug.Log, so
		// every frame adds three console entries while the behaviour is enabled.
		print("Check3 is " + particles3);
		// Mirrors the kill tally into the UI Text every frame. EnemyCount is only incremented
		// further down in this method, so after a kill the label trails the real count by one
		// frame.
		target.text = EnemyCount.ToString();
		// Each completion check pairs a scene build index with the number of deaths it needs. The
		// test is >=, so overshooting the target still completes the level. The b_lvlComplete flag
		// makes the first match the only one; without it, lvlcomplete would be started again on
		// every frame after the target is reached. Example: in scene 3, on the frame after the
		// fourth death EnemyCount reads 4, the flag flips and the coroutine starts exactly once.
		if (Application.loadedLevel == 3 && EnemyCount >= 4 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			// Starting the coroutine by name requires a coroutine method called exactly
			// lvlcomplete on this behaviour. A misspelt name still compiles and only fails when
			// this line runs. Coroutines started by string are the ones StopCoroutine(string) can
			// stop.
			StartCoroutine("lvlcomplete");
		}
		// Targets in this first run of checks grow with the scene index: 4 needs 7, 6 needs 12, 7
		// needs 15, 9 and 10 need 16, 12 and 13 need 17, 15 needs 18 and 16 needs 20. The checks
		// after them give the smaller targets for scenes 5, 8, 11, 14 and 17.
		if (Application.loadedLevel == 4 && EnemyCount >= 7 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		// Every completion block reads the same EnemyCount whatever scene is loaded, and nothing
		// in this method resets it. The count therefore has to start each level at the value the
		// target assumes; a count carried over from an earlier level would reach the target early.
		if (Application.loadedLevel == 6 && EnemyCount >= 12 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		if (Application.loadedLevel == 7 && EnemyCount >= 15 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		if (Application.loadedLevel == 9 && EnemyCount >= 16 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		// Scenes 9 and 10 share the target of 16. Each block tests a different loadedLevel value,
		// so in any frame at most one of these fifteen conditions can be true.
		if (Application.loadedLevel == 10 && EnemyCount >= 16 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		// Each block repeats the !b_lvlComplete test. Once any block sets the flag, every later
		// block in this frame, and every block on later frames, is skipped.
		if (Application.loadedLevel == 12 && EnemyCount >= 17 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		if (Application.loadedLevel == 13 && EnemyCount >= 17 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		if (Application.loadedLevel == 15 && EnemyCount >= 18 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		// Scene 16's target of 20 is the highest here. The kill handling below covers 40 enemy
		// slots, so a level can complete while some of its slots are still alive.
		if (Application.loadedLevel == 16 && EnemyCount >= 20 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		// Scenes 5, 8, 11, 14 and 17 have the smaller targets of 4, 4, 8, 8 and 12, and all belong
		// to the first kill-handling group below. Scenes 0, 1 and 2, and any index above 17, match
		// no check here, so with such a scene loaded this method never starts lvlcomplete.
		if (Application.loadedLevel == 5 && EnemyCount >= 4 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		if (Application.loadedLevel == 11 && EnemyCount >= 8 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		if (Application.loadedLevel == 17 && EnemyCount >= 12 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		if (Application.loadedLevel == 8 && EnemyCount >= 4 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		if (Application.loadedLevel == 14 && EnemyCount >= 8 && !b_lvlComplete)
		{
			b_lvlComplete = true;
			StartCoroutine("lvlcomplete");
		}
		// This is the first kill-handling group: scenes 5, 8, 11, 12, 14, 16 and 17. Each
		// eneCounterN is read as a hit count. Most enemies die on the frame their counter equals
		// 1, while enemies 7, 10, 11, 12 and 31 to 34 step through 1, 2 and 3 before dying. This
		// method never raises a counter; it only reads it, and writes 5 once a death has been
		// triggered.
		if (Application.loadedLevel == 5 || Application.loadedLevel == 8 || Application.loadedLevel == 11 || Application.loadedLevel == 12 || Application.loadedLevel == 14 || Application.loadedLevel == 16 || Application.loadedLevel == 17)
		{
			// Enemy 1 dies on its first counted hit in this group. The counter is moved to 5
			// before anything else, which takes it outside every value the branches test (1, 2 and
			// 3). The block therefore is not re-entered on later frames.
			if (eneCounter1 == 1)
			{
				// EnemyN is only dereferenced inside a branch whose counter matched. A slot left
				// unassigned in a scene does no harm as long as its counter never reaches a
				// trigger value, but the first matching frame then fails on the material lines.
				eneCounter1 = 5;
				// b_death1 is a second guard. Even if the counter is later set back to a trigger
				// value, the tally, animation and coroutine for this enemy are applied only once.
				// Both kill-handling groups share this flag, so each enemy adds at most one to
				// EnemyCount from this method.
				if (!b_death1)
				{
					// enemykilled1 is set here and not read anywhere in Update. It records the
					// kill separately from b_death1, which only guards this block.
					enemykilled1 = true;
					// The enemy's first three children each receive theNewMaterial. The root must
					// have at least three children, each carrying a Renderer; a missing child
					// makes GetChild throw, and a missing Renderer makes the assignment fail.
					Enemy1.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy1.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy1.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					// Disabling the BoxCollider here, and the CharacterController two lines down,
					// takes both colliders out of physics queries. The ray probes at the end of
					// Update then stop reporting this body through those colliders.
					Enemy1.gameObject.GetComponent<BoxCollider>().enabled = false;
					// Once CharterScript is disabled, Unity stops calling its Update and other
					// per-frame callbacks, so whatever that component drives stops while the death
					// clip plays.
					Enemy1.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy1.gameObject.GetComponent<CharacterController>().enabled = false;
					// A fixed ten-step child-index path reaches one object deep in the enemy's
					// hierarchy and disables its chunks3 component. Transform.GetChild throws if
					// any index is out of range, so reordering or removing children along that
					// path stops this death sequence partway. The counter is already 5 by then, so
					// the block is not retried on later frames, and the tally increment below
					// never happens for this enemy.
					Enemy1.transform.GetChild(3).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks3>().enabled = false;
					// CrossFade blends into the legacy Animation clip named death over its default
					// fade time. The root's Animation component must hold a clip under exactly
					// that name.
					Enemy1.transform.GetComponent<Animation>().CrossFade("death");
					// Each enemy has its own coroutine name, from enemyDeath1 to enemyDeath40.
					// Renaming one of those methods means changing its string in both
					// kill-handling groups.
					StartCoroutine("enemyDeath1");
					// This is the increment that the UI label and the completion checks read. It
					// sits inside the b_death guard, so it runs once per enemy.
					EnemyCount++;
					b_death1 = true;
				}
			}
			// Enemy 2 also dies on the first hit in this group. Its deep path starts at child 4
			// and ends at a chunks4 component. Each enemy with such a step has its own path and
			// its own component type, so these lines cannot be moved between enemies without
			// rechecking the hierarchy.
			if (eneCounter2 == 1)
			{
				eneCounter2 = 5;
				if (!b_death2)
				{
					enemykilled2 = true;
					Enemy2.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy2.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy2.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy2.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy2.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy2.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy2.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks4>().enabled = false;
					Enemy2.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath2");
					EnemyCount++;
					b_death2 = true;
				}
			}
			// Enemy 3 follows the same one-hit pattern. Its deep path starts at child 5 and
			// disables chunks5.
			if (eneCounter3 == 1)
			{
				eneCounter3 = 5;
				if (!b_death3)
				{
					enemykilled3 = true;
					Enemy3.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy3.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy3.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy3.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy3.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy3.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy3.transform.GetChild(5).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks5>().enabled = false;
					Enemy3.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath3");
					EnemyCount++;
					b_death3 = true;
				}
			}
			// Enemy 4's deep path uses index 1 just before its last step, where enemies 1 to 3 use
			// 5, and it disables chunks6.
			if (eneCounter4 == 1)
			{
				eneCounter4 = 5;
				if (!b_death4)
				{
					enemykilled4 = true;
					Enemy4.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy4.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy4.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy4.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy4.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy4.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy4.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<chunks6>().enabled = false;
					Enemy4.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath4");
					EnemyCount++;
					b_death4 = true;
				}
			}
			// Enemy 5 dies on the first hit here as well. Its sequence has no deep chunks step and
			// leaves CharterScript enabled; it disables only the BoxCollider and the
			// CharacterController.
			if (eneCounter5 == 1)
			{
				eneCounter5 = 5;
				if (!b_death5)
				{
					enemykilled5 = true;
					Enemy5.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy5.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy5.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy5.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy5.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy5.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath5");
					EnemyCount++;
					b_death5 = true;
				}
			}
			// Enemy 6 has no chunks step in this group. In the second group the same enemy needs
			// three counted hits instead of one.
			if (eneCounter6 == 1)
			{
				eneCounter6 = 5;
				if (!b_death6)
				{
					enemykilled6 = true;
					Enemy6.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy6.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy6.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy6.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy6.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy6.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy6.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath6");
					EnemyCount++;
					b_death6 = true;
				}
			}
			// Enemy 7 uses the three-step sequence. Trace: a counter of 1 recolours child 0, a
			// counter of 2 recolours child 1, and a counter of 3 recolours all three children and
			// triggers the death. The stage assignments repeat on every frame the counter stays at
			// 1 or 2; because the same material is assigned again, nothing further changes on
			// screen.
			if (eneCounter7 == 1)
			{
				Enemy7.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			// The stage checks are separate ifs rather than else-ifs, but the counter holds one
			// value per frame, so at most one of the three matches. A counter that jumps straight
			// to 3 still reaches the death block, and the full recolour there covers the skipped
			// stages.
			if (eneCounter7 == 2)
			{
				Enemy7.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter7 == 3)
			{
				// Setting the counter to 5 here also stops the stage-1 and stage-2 recolours above
				// from running on later frames, since they test only for 1 and 2.
				eneCounter7 = 5;
				if (!b_death7)
				{
					enemykilled7 = true;
					Enemy7.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy7.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy7.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy7.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy7.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy7.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy7.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath7");
					EnemyCount++;
					b_death7 = true;
				}
			}
			// Enemy 8 dies on the first hit in this group but uses the three-step sequence in the
			// second group. The same counter value therefore means different things depending on
			// which scene is loaded.
			if (eneCounter8 == 1)
			{
				eneCounter8 = 5;
				if (!b_death8)
				{
					enemykilled8 = true;
					Enemy8.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy8.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy8.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy8.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy8.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy8.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy8.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath8");
					EnemyCount++;
					b_death8 = true;
				}
			}
			// Enemy 9, like enemy 8, dies on the first hit here and has no deep chunks step.
			if (eneCounter9 == 1)
			{
				eneCounter9 = 5;
				if (!b_death9)
				{
					enemykilled9 = true;
					Enemy9.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy9.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy9.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy9.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy9.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy9.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy9.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath9");
					EnemyCount++;
					b_death9 = true;
				}
			}
			// Enemies 10, 11 and 12 repeat enemy 7's three-step pattern in this group.
			if (eneCounter10 == 1)
			{
				Enemy10.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter10 == 2)
			{
				Enemy10.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter10 == 3)
			{
				eneCounter10 = 5;
				if (!b_death10)
				{
					enemykilled10 = true;
					Enemy10.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy10.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy10.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy10.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy10.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy10.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy10.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath10");
					EnemyCount++;
					b_death10 = true;
				}
			}
			// Enemy 11's stage branches recolour only children 0 and 1; child 2 changes only in
			// the final death block at stage 3.
			if (eneCounter11 == 1)
			{
				Enemy11.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter11 == 2)
			{
				Enemy11.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter11 == 3)
			{
				eneCounter11 = 5;
				if (!b_death11)
				{
					enemykilled11 = true;
					Enemy11.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy11.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy11.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy11.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy11.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy11.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy11.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath11");
					EnemyCount++;
					b_death11 = true;
				}
			}
			// Enemy 12 is the last three-step enemy before the run of one-hit enemies that starts
			// at 13.
			if (eneCounter12 == 1)
			{
				Enemy12.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter12 == 2)
			{
				Enemy12.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter12 == 3)
			{
				eneCounter12 = 5;
				if (!b_death12)
				{
					enemykilled12 = true;
					Enemy12.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy12.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy12.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy12.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy12.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy12.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy12.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath12");
					EnemyCount++;
					b_death12 = true;
				}
			}
			// From enemy 13 through enemy 30 this group returns to the one-hit pattern. Only the
			// per-enemy differences noted below vary.
			if (eneCounter13 == 1)
			{
				eneCounter13 = 5;
				if (!b_death13)
				{
					enemykilled13 = true;
					Enemy13.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy13.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy13.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy13.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy13.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy13.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy13.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath13");
					EnemyCount++;
					b_death13 = true;
				}
			}
			if (eneCounter14 == 1)
			{
				eneCounter14 = 5;
				if (!b_death14)
				{
					enemykilled14 = true;
					Enemy14.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy14.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy14.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy14.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy14.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy14.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy14.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath14");
					EnemyCount++;
					b_death14 = true;
				}
			}
			// For one-hit enemies, only the exact value 1 is tested. If a counter skips 1 and goes
			// straight to 2 or higher, an enemy like this one is never killed by this group.
			if (eneCounter15 == 1)
			{
				eneCounter15 = 5;
				if (!b_death15)
				{
					enemykilled15 = true;
					Enemy15.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy15.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy15.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy15.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy15.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy15.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy15.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath15");
					EnemyCount++;
					b_death15 = true;
				}
			}
			// Enemy 16's sequence leaves CharterScript enabled, as do the sequences for enemies 5,
			// 23, 25 and 30 in this group.
			if (eneCounter16 == 1)
			{
				eneCounter16 = 5;
				if (!b_death16)
				{
					enemykilled16 = true;
					Enemy16.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy16.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy16.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy16.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy16.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy16.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath16");
					EnemyCount++;
					b_death16 = true;
				}
			}
			if (eneCounter17 == 1)
			{
				eneCounter17 = 5;
				if (!b_death17)
				{
					enemykilled17 = true;
					Enemy17.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy17.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy17.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy17.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy17.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy17.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy17.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath17");
					EnemyCount++;
					b_death17 = true;
				}
			}
			// Each death block starts its coroutine before incrementing EnemyCount. StartCoroutine
			// runs the coroutine's body up to its first yield immediately, so that opening code
			// sees the count before this enemy is added.
			if (eneCounter18 == 1)
			{
				eneCounter18 = 5;
				if (!b_death18)
				{
					enemykilled18 = true;
					Enemy18.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy18.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy18.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy18.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy18.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy18.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy18.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath18");
					EnemyCount++;
					b_death18 = true;
				}
			}
			// Enemy 19 follows the plain one-hit pattern: material, both colliders, CharterScript,
			// the death clip, its coroutine and the tally.
			if (eneCounter19 == 1)
			{
				eneCounter19 = 5;
				if (!b_death19)
				{
					enemykilled19 = true;
					Enemy19.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy19.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy19.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy19.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy19.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy19.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy19.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath19");
					EnemyCount++;
					b_death19 = true;
				}
			}
			if (eneCounter20 == 1)
			{
				eneCounter20 = 5;
				if (!b_death20)
				{
					enemykilled20 = true;
					Enemy20.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy20.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy20.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy20.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy20.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy20.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy20.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath20");
					EnemyCount++;
					b_death20 = true;
				}
			}
			// Enemy 21's sequence adds a deep path that disables chunks7. The indices are the same
			// as enemy 2's, but they walk Enemy21's own hierarchy.
			if (eneCounter21 == 1)
			{
				eneCounter21 = 5;
				if (!b_death21)
				{
					enemykilled21 = true;
					Enemy21.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy21.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy21.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy21.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy21.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy21.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy21.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks7>().enabled = false;
					Enemy21.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath21");
					EnemyCount++;
					b_death21 = true;
				}
			}
			// Enemy 22's deep path uses the same indices as enemy 4's and disables chunks8.
			if (eneCounter22 == 1)
			{
				eneCounter22 = 5;
				if (!b_death22)
				{
					enemykilled22 = true;
					Enemy22.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy22.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy22.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy22.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy22.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy22.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy22.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<chunks8>().enabled = false;
					Enemy22.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath22");
					EnemyCount++;
					b_death22 = true;
				}
			}
			// Enemy 23 dies on the first hit here, and its sequence does not disable
			// CharterScript.
			if (eneCounter23 == 1)
			{
				eneCounter23 = 5;
				if (!b_death23)
				{
					enemykilled23 = true;
					Enemy23.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy23.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy23.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy23.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy23.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy23.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath23");
					EnemyCount++;
					b_death23 = true;
				}
			}
			if (eneCounter24 == 1)
			{
				eneCounter24 = 5;
				if (!b_death24)
				{
					enemykilled24 = true;
					Enemy24.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy24.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy24.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy24.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy24.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy24.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy24.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath24");
					EnemyCount++;
					b_death24 = true;
				}
			}
			// Enemy 25's sequence also omits the CharterScript step and has no deep chunks step.
			if (eneCounter25 == 1)
			{
				eneCounter25 = 5;
				if (!b_death25)
				{
					enemykilled25 = true;
					Enemy25.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy25.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy25.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy25.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy25.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy25.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath25");
					EnemyCount++;
					b_death25 = true;
				}
			}
			if (eneCounter26 == 1)
			{
				eneCounter26 = 5;
				if (!b_death26)
				{
					enemykilled26 = true;
					Enemy26.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy26.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy26.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy26.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy26.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy26.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy26.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath26");
					EnemyCount++;
					b_death26 = true;
				}
			}
			if (eneCounter27 == 1)
			{
				eneCounter27 = 5;
				if (!b_death27)
				{
					enemykilled27 = true;
					Enemy27.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy27.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy27.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy27.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy27.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy27.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy27.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath27");
					EnemyCount++;
					b_death27 = true;
				}
			}
			// Enemy 28's death disables CharterScript and the CharacterController but not a
			// BoxCollider. Any BoxCollider on its root stays active after death and can still be
			// hit by the ray probes. This is also the only sequence here that does not require the
			// root to have a BoxCollider.
			if (eneCounter28 == 1)
			{
				eneCounter28 = 5;
				if (!b_death28)
				{
					enemykilled28 = true;
					Enemy28.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy28.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy28.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy28.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy28.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy28.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath28");
					EnemyCount++;
					b_death28 = true;
				}
			}
			if (eneCounter29 == 1)
			{
				eneCounter29 = 5;
				if (!b_death29)
				{
					enemykilled29 = true;
					Enemy29.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy29.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy29.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy29.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy29.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy29.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy29.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath29");
					EnemyCount++;
					b_death29 = true;
				}
			}
			// Enemy 30 is the last one-hit enemy before the three-step run from 31 to 34, and its
			// death omits the CharterScript step.
			if (eneCounter30 == 1)
			{
				eneCounter30 = 5;
				if (!b_death30)
				{
					enemykilled30 = true;
					Enemy30.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy30.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy30.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy30.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy30.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy30.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath30");
					EnemyCount++;
					b_death30 = true;
				}
			}
			// Enemies 31 to 34 use the three-step pattern in this group, with the same stage order
			// as enemy 7.
			if (eneCounter31 == 1)
			{
				Enemy31.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter31 == 2)
			{
				Enemy31.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter31 == 3)
			{
				eneCounter31 = 5;
				if (!b_death31)
				{
					enemykilled31 = true;
					Enemy31.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy31.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy31.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy31.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy31.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy31.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy31.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath31");
					EnemyCount++;
					b_death31 = true;
				}
			}
			// Enemy 32's stages match enemy 31's: child 0, then child 1, then the full death at 3.
			if (eneCounter32 == 1)
			{
				Enemy32.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter32 == 2)
			{
				Enemy32.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter32 == 3)
			{
				eneCounter32 = 5;
				if (!b_death32)
				{
					enemykilled32 = true;
					Enemy32.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy32.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy32.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy32.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy32.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy32.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy32.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath32");
					EnemyCount++;
					b_death32 = true;
				}
			}
			if (eneCounter33 == 1)
			{
				Enemy33.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter33 == 2)
			{
				Enemy33.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter33 == 3)
			{
				eneCounter33 = 5;
				if (!b_death33)
				{
					enemykilled33 = true;
					Enemy33.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy33.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy33.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy33.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy33.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy33.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy33.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath33");
					EnemyCount++;
					b_death33 = true;
				}
			}
			if (eneCounter34 == 1)
			{
				Enemy34.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter34 == 2)
			{
				Enemy34.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter34 == 3)
			{
				eneCounter34 = 5;
				if (!b_death34)
				{
					enemykilled34 = true;
					Enemy34.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy34.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy34.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy34.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy34.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy34.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy34.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath34");
					EnemyCount++;
					b_death34 = true;
				}
			}
			// Enemies 35 to 40 die on the first hit, and each disables its own chunks component
			// through a deep path. In order, they reuse the index paths of enemies 1, 2, 3, 4, 2
			// and 4.
			if (eneCounter35 == 1)
			{
				eneCounter35 = 5;
				if (!b_death35)
				{
					enemykilled35 = true;
					Enemy35.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy35.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy35.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy35.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy35.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy35.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy35.transform.GetChild(3).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks35>().enabled = false;
					Enemy35.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath35");
					EnemyCount++;
					b_death35 = true;
				}
			}
			// Enemy 36's path is enemy 2's index sequence and ends at a chunks36 component.
			if (eneCounter36 == 1)
			{
				eneCounter36 = 5;
				if (!b_death36)
				{
					enemykilled36 = true;
					Enemy36.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy36.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy36.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy36.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy36.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy36.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy36.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks36>().enabled = false;
					Enemy36.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath36");
					EnemyCount++;
					b_death36 = true;
				}
			}
			if (eneCounter37 == 1)
			{
				eneCounter37 = 5;
				if (!b_death37)
				{
					enemykilled37 = true;
					Enemy37.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy37.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy37.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy37.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy37.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy37.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy37.transform.GetChild(5).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks37>().enabled = false;
					Enemy37.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath37");
					EnemyCount++;
					b_death37 = true;
				}
			}
			// Enemy 38's path is enemy 4's index sequence, with index 1 before the last step, and
			// disables chunks38.
			if (eneCounter38 == 1)
			{
				eneCounter38 = 5;
				if (!b_death38)
				{
					enemykilled38 = true;
					Enemy38.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy38.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy38.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy38.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy38.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy38.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy38.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<chunks38>().enabled = false;
					Enemy38.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath38");
					EnemyCount++;
					b_death38 = true;
				}
			}
			if (eneCounter39 == 1)
			{
				eneCounter39 = 5;
				if (!b_death39)
				{
					enemykilled39 = true;
					Enemy39.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy39.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy39.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy39.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy39.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy39.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy39.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks39>().enabled = false;
					Enemy39.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath39");
					EnemyCount++;
					b_death39 = true;
				}
			}
			// This is the last enemy of the first group. Control then reaches the second group's
			// scene test, which cannot also match because the two scene lists share no index.
			if (eneCounter40 == 1)
			{
				eneCounter40 = 5;
				if (!b_death40)
				{
					enemykilled40 = true;
					Enemy40.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy40.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy40.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy40.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy40.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy40.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy40.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<chunks40>().enabled = false;
					Enemy40.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath40");
					EnemyCount++;
					b_death40 = true;
				}
			}
		}
		// This is the second kill-handling group: scenes 3, 4, 6, 7, 9, 10, 13 and 15. Here
		// enemies 5 to 20 and 23 to 34 need three counted hits, enemies 2 to 4, 21, 22 and 35 to
		// 40 die on the first, and enemy 1 dies at 3 with no intermediate recolour.
		if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15)
		{
			// Unlike in the first group, enemy 1 here triggers only when its counter reaches 3. It
			// has no stage-1 or stage-2 branch, so the first two hits change nothing visible on
			// it.
			if (eneCounter1 == 3)
			{
				eneCounter1 = 5;
				if (!b_death1)
				{
					enemykilled1 = true;
					Enemy1.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy1.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy1.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy1.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy1.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy1.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy1.transform.GetChild(3).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks3>().enabled = false;
					Enemy1.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath1");
					EnemyCount++;
					b_death1 = true;
				}
			}
			// Enemies 2 to 4 keep the same one-hit deaths and deep chunks paths they have in the
			// first group.
			if (eneCounter2 == 1)
			{
				eneCounter2 = 5;
				if (!b_death2)
				{
					enemykilled2 = true;
					Enemy2.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy2.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy2.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy2.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy2.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy2.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy2.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks4>().enabled = false;
					Enemy2.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath2");
					EnemyCount++;
					b_death2 = true;
				}
			}
			if (eneCounter3 == 1)
			{
				eneCounter3 = 5;
				if (!b_death3)
				{
					enemykilled3 = true;
					Enemy3.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy3.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy3.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy3.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy3.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy3.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy3.transform.GetChild(5).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks5>().enabled = false;
					Enemy3.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath3");
					EnemyCount++;
					b_death3 = true;
				}
			}
			if (eneCounter4 == 1)
			{
				eneCounter4 = 5;
				if (!b_death4)
				{
					enemykilled4 = true;
					Enemy4.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy4.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy4.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy4.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy4.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy4.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy4.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<chunks6>().enabled = false;
					Enemy4.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath4");
					EnemyCount++;
					b_death4 = true;
				}
			}
			// Enemy 5 becomes a three-step enemy in this group. Its final sequence still leaves
			// CharterScript enabled, as it does in the first group.
			if (eneCounter5 == 1)
			{
				Enemy5.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter5 == 2)
			{
				Enemy5.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter5 == 3)
			{
				eneCounter5 = 5;
				if (!b_death5)
				{
					enemykilled5 = true;
					Enemy5.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy5.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy5.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy5.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy5.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy5.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath5");
					EnemyCount++;
					b_death5 = true;
				}
			}
			// Enemy 6, which dies on one hit in the first group, takes three hits here and gains
			// the two stage recolours.
			if (eneCounter6 == 1)
			{
				Enemy6.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter6 == 2)
			{
				Enemy6.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter6 == 3)
			{
				eneCounter6 = 5;
				if (!b_death6)
				{
					enemykilled6 = true;
					Enemy6.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy6.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy6.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy6.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy6.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy6.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy6.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath6");
					EnemyCount++;
					b_death6 = true;
				}
			}
			if (eneCounter7 == 1)
			{
				Enemy7.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter7 == 2)
			{
				Enemy7.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter7 == 3)
			{
				eneCounter7 = 5;
				if (!b_death7)
				{
					enemykilled7 = true;
					Enemy7.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy7.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy7.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy7.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy7.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy7.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy7.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath7");
					EnemyCount++;
					b_death7 = true;
				}
			}
			// Enemy 8 switches to the three-step pattern in this group, where it dies on the first
			// hit in the other group.
			if (eneCounter8 == 1)
			{
				Enemy8.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter8 == 2)
			{
				Enemy8.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter8 == 3)
			{
				eneCounter8 = 5;
				if (!b_death8)
				{
					enemykilled8 = true;
					Enemy8.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy8.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy8.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy8.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy8.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy8.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy8.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath8");
					EnemyCount++;
					b_death8 = true;
				}
			}
			if (eneCounter9 == 1)
			{
				Enemy9.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter9 == 2)
			{
				Enemy9.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter9 == 3)
			{
				eneCounter9 = 5;
				if (!b_death9)
				{
					enemykilled9 = true;
					Enemy9.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy9.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy9.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy9.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy9.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy9.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy9.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath9");
					EnemyCount++;
					b_death9 = true;
				}
			}
			// Enemies 9 to 20 all run the three-step pattern in this group, each with its own
			// coroutine and b_death flag.
			if (eneCounter10 == 1)
			{
				Enemy10.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter10 == 2)
			{
				Enemy10.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter10 == 3)
			{
				eneCounter10 = 5;
				if (!b_death10)
				{
					enemykilled10 = true;
					Enemy10.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy10.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy10.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy10.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy10.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy10.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy10.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath10");
					EnemyCount++;
					b_death10 = true;
				}
			}
			if (eneCounter11 == 1)
			{
				Enemy11.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter11 == 2)
			{
				Enemy11.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter11 == 3)
			{
				eneCounter11 = 5;
				if (!b_death11)
				{
					enemykilled11 = true;
					Enemy11.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy11.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy11.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy11.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy11.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy11.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy11.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath11");
					EnemyCount++;
					b_death11 = true;
				}
			}
			if (eneCounter12 == 1)
			{
				Enemy12.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter12 == 2)
			{
				Enemy12.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter12 == 3)
			{
				eneCounter12 = 5;
				if (!b_death12)
				{
					enemykilled12 = true;
					Enemy12.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy12.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy12.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy12.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy12.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy12.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy12.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath12");
					EnemyCount++;
					b_death12 = true;
				}
			}
			// Enemy 13 dies on one hit in the first group and on the third hit here.
			if (eneCounter13 == 1)
			{
				Enemy13.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter13 == 2)
			{
				Enemy13.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter13 == 3)
			{
				eneCounter13 = 5;
				if (!b_death13)
				{
					enemykilled13 = true;
					Enemy13.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy13.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy13.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy13.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy13.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy13.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy13.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath13");
					EnemyCount++;
					b_death13 = true;
				}
			}
			if (eneCounter14 == 1)
			{
				Enemy14.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter14 == 2)
			{
				Enemy14.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter14 == 3)
			{
				eneCounter14 = 5;
				if (!b_death14)
				{
					enemykilled14 = true;
					Enemy14.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy14.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy14.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy14.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy14.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy14.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy14.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath14");
					EnemyCount++;
					b_death14 = true;
				}
			}
			if (eneCounter15 == 1)
			{
				Enemy15.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter15 == 2)
			{
				Enemy15.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter15 == 3)
			{
				eneCounter15 = 5;
				if (!b_death15)
				{
					enemykilled15 = true;
					Enemy15.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy15.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy15.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy15.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy15.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy15.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy15.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath15");
					EnemyCount++;
					b_death15 = true;
				}
			}
			// Enemy 16's three-step death here also omits the CharterScript step.
			if (eneCounter16 == 1)
			{
				Enemy16.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter16 == 2)
			{
				Enemy16.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter16 == 3)
			{
				eneCounter16 = 5;
				if (!b_death16)
				{
					enemykilled16 = true;
					Enemy16.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy16.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy16.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy16.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy16.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy16.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath16");
					EnemyCount++;
					b_death16 = true;
				}
			}
			if (eneCounter17 == 1)
			{
				Enemy17.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter17 == 2)
			{
				Enemy17.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter17 == 3)
			{
				eneCounter17 = 5;
				if (!b_death17)
				{
					enemykilled17 = true;
					Enemy17.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy17.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy17.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy17.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy17.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy17.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy17.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath17");
					EnemyCount++;
					b_death17 = true;
				}
			}
			if (eneCounter18 == 1)
			{
				Enemy18.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter18 == 2)
			{
				Enemy18.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter18 == 3)
			{
				eneCounter18 = 5;
				if (!b_death18)
				{
					enemykilled18 = true;
					Enemy18.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy18.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy18.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy18.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy18.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy18.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy18.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath18");
					EnemyCount++;
					b_death18 = true;
				}
			}
			if (eneCounter19 == 1)
			{
				Enemy19.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter19 == 2)
			{
				Enemy19.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter19 == 3)
			{
				eneCounter19 = 5;
				if (!b_death19)
				{
					enemykilled19 = true;
					Enemy19.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy19.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy19.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy19.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy19.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy19.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy19.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath19");
					EnemyCount++;
					b_death19 = true;
				}
			}
			if (eneCounter20 == 1)
			{
				Enemy20.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter20 == 2)
			{
				Enemy20.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter20 == 3)
			{
				eneCounter20 = 5;
				if (!b_death20)
				{
					enemykilled20 = true;
					Enemy20.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy20.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy20.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy20.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy20.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy20.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy20.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath20");
					EnemyCount++;
					b_death20 = true;
				}
			}
			// Enemies 21 and 22 are the only enemies between 5 and 34 that still die on the first
			// hit in this group, each with its deep chunks step.
			if (eneCounter21 == 1)
			{
				eneCounter21 = 5;
				if (!b_death21)
				{
					enemykilled21 = true;
					Enemy21.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy21.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy21.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy21.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy21.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy21.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy21.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks7>().enabled = false;
					Enemy21.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath21");
					EnemyCount++;
					b_death21 = true;
				}
			}
			if (eneCounter22 == 1)
			{
				eneCounter22 = 5;
				if (!b_death22)
				{
					enemykilled22 = true;
					Enemy22.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy22.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy22.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy22.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy22.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy22.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy22.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<chunks8>().enabled = false;
					Enemy22.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath22");
					EnemyCount++;
					b_death22 = true;
				}
			}
			// Enemy 23 returns to the three-step pattern, and its death again has no CharterScript
			// step.
			if (eneCounter23 == 1)
			{
				Enemy23.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter23 == 2)
			{
				Enemy23.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter23 == 3)
			{
				eneCounter23 = 5;
				if (!b_death23)
				{
					enemykilled23 = true;
					Enemy23.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy23.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy23.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy23.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy23.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy23.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath23");
					EnemyCount++;
					b_death23 = true;
				}
			}
			if (eneCounter24 == 1)
			{
				Enemy24.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter24 == 2)
			{
				Enemy24.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter24 == 3)
			{
				eneCounter24 = 5;
				if (!b_death24)
				{
					enemykilled24 = true;
					Enemy24.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy24.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy24.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy24.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy24.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy24.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy24.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath24");
					EnemyCount++;
					b_death24 = true;
				}
			}
			if (eneCounter25 == 1)
			{
				Enemy25.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter25 == 2)
			{
				Enemy25.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter25 == 3)
			{
				eneCounter25 = 5;
				if (!b_death25)
				{
					enemykilled25 = true;
					Enemy25.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy25.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy25.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy25.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy25.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy25.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath25");
					EnemyCount++;
					b_death25 = true;
				}
			}
			if (eneCounter26 == 1)
			{
				Enemy26.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter26 == 2)
			{
				Enemy26.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter26 == 3)
			{
				eneCounter26 = 5;
				if (!b_death26)
				{
					enemykilled26 = true;
					Enemy26.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy26.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy26.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy26.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy26.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy26.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy26.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath26");
					EnemyCount++;
					b_death26 = true;
				}
			}
			if (eneCounter27 == 1)
			{
				Enemy27.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter27 == 2)
			{
				Enemy27.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter27 == 3)
			{
				eneCounter27 = 5;
				if (!b_death27)
				{
					enemykilled27 = true;
					Enemy27.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy27.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy27.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy27.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy27.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy27.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy27.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath27");
					EnemyCount++;
					b_death27 = true;
				}
			}
			// Enemy 28 goes through the three stages like its neighbours, and its death again
			// touches no BoxCollider.
			if (eneCounter28 == 1)
			{
				Enemy28.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter28 == 2)
			{
				Enemy28.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter28 == 3)
			{
				eneCounter28 = 5;
				if (!b_death28)
				{
					enemykilled28 = true;
					Enemy28.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy28.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy28.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy28.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy28.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy28.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath28");
					EnemyCount++;
					b_death28 = true;
				}
			}
			if (eneCounter29 == 1)
			{
				Enemy29.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter29 == 2)
			{
				Enemy29.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter29 == 3)
			{
				eneCounter29 = 5;
				if (!b_death29)
				{
					enemykilled29 = true;
					Enemy29.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy29.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy29.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy29.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy29.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy29.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy29.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath29");
					EnemyCount++;
					b_death29 = true;
				}
			}
			// Enemy 30's three-step death omits CharterScript, the same as its one-hit death in
			// the first group.
			if (eneCounter30 == 1)
			{
				Enemy30.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter30 == 2)
			{
				Enemy30.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter30 == 3)
			{
				eneCounter30 = 5;
				if (!b_death30)
				{
					enemykilled30 = true;
					Enemy30.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy30.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy30.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy30.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy30.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy30.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath30");
					EnemyCount++;
					b_death30 = true;
				}
			}
			if (eneCounter31 == 1)
			{
				Enemy31.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter31 == 2)
			{
				Enemy31.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter31 == 3)
			{
				eneCounter31 = 5;
				if (!b_death31)
				{
					enemykilled31 = true;
					Enemy31.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy31.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy31.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy31.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy31.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy31.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy31.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath31");
					EnemyCount++;
					b_death31 = true;
				}
			}
			if (eneCounter32 == 1)
			{
				Enemy32.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter32 == 2)
			{
				Enemy32.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter32 == 3)
			{
				eneCounter32 = 5;
				if (!b_death32)
				{
					enemykilled32 = true;
					Enemy32.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy32.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy32.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy32.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy32.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy32.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy32.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath32");
					EnemyCount++;
					b_death32 = true;
				}
			}
			if (eneCounter33 == 1)
			{
				Enemy33.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter33 == 2)
			{
				Enemy33.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter33 == 3)
			{
				eneCounter33 = 5;
				if (!b_death33)
				{
					enemykilled33 = true;
					Enemy33.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy33.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy33.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy33.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy33.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy33.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy33.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath33");
					EnemyCount++;
					b_death33 = true;
				}
			}
			if (eneCounter34 == 1)
			{
				Enemy34.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter34 == 2)
			{
				Enemy34.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
			}
			if (eneCounter34 == 3)
			{
				eneCounter34 = 5;
				if (!b_death34)
				{
					enemykilled34 = true;
					Enemy34.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy34.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy34.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy34.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy34.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy34.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy34.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath34");
					EnemyCount++;
					b_death34 = true;
				}
			}
			// Enemies 35 to 40 die on the first hit in both groups and use the same deep chunks
			// paths in each.
			if (eneCounter35 == 1)
			{
				eneCounter35 = 5;
				if (!b_death35)
				{
					enemykilled35 = true;
					Enemy35.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy35.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy35.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy35.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy35.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy35.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy35.transform.GetChild(3).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks35>().enabled = false;
					Enemy35.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath35");
					EnemyCount++;
					b_death35 = true;
				}
			}
			if (eneCounter36 == 1)
			{
				eneCounter36 = 5;
				if (!b_death36)
				{
					enemykilled36 = true;
					Enemy36.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy36.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy36.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy36.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy36.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy36.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy36.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks36>().enabled = false;
					Enemy36.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath36");
					EnemyCount++;
					b_death36 = true;
				}
			}
			if (eneCounter37 == 1)
			{
				eneCounter37 = 5;
				if (!b_death37)
				{
					enemykilled37 = true;
					Enemy37.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy37.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy37.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy37.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy37.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy37.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy37.transform.GetChild(5).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks37>().enabled = false;
					Enemy37.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath37");
					EnemyCount++;
					b_death37 = true;
				}
			}
			if (eneCounter38 == 1)
			{
				eneCounter38 = 5;
				if (!b_death38)
				{
					enemykilled38 = true;
					Enemy38.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy38.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy38.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy38.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy38.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy38.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy38.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<chunks38>().enabled = false;
					Enemy38.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath38");
					EnemyCount++;
					b_death38 = true;
				}
			}
			if (eneCounter39 == 1)
			{
				eneCounter39 = 5;
				if (!b_death39)
				{
					enemykilled39 = true;
					Enemy39.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy39.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy39.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy39.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy39.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy39.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy39.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(5).GetChild(0).gameObject.GetComponent<chunks39>().enabled = false;
					Enemy39.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath39");
					EnemyCount++;
					b_death39 = true;
				}
			}
			// This is the last enemy block. After it, the ray probes run whatever scene is loaded,
			// including scenes that matched neither group.
			if (eneCounter40 == 1)
			{
				eneCounter40 = 5;
				if (!b_death40)
				{
					enemykilled40 = true;
					Enemy40.transform.GetChild(0).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy40.transform.GetChild(1).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy40.transform.GetChild(2).gameObject.GetComponent<Renderer>().material = theNewMaterial;
					Enemy40.gameObject.GetComponent<BoxCollider>().enabled = false;
					Enemy40.gameObject.GetComponent<CharterScript>().enabled = false;
					Enemy40.gameObject.GetComponent<CharacterController>().enabled = false;
					Enemy40.transform.GetChild(4).GetChild(2).GetChild(0).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<chunks40>().enabled = false;
					Enemy40.transform.GetComponent<Animation>().CrossFade("death");
					StartCoroutine("enemyDeath40");
					EnemyCount++;
					b_death40 = true;
				}
			}
		}
		// This is the front probe. TransformDirection converts local forward times 2 into world
		// space, rotating it with raycube while ignoring its scale, so the vector is always 2
		// units long. That length matches the 2-unit cast distance below. Example: with raycube
		// turned 90 degrees about Y, local (0,0,2) becomes world (2,0,0).
		Vector3 vector = raycube.transform.TransformDirection(Vector3.forward * 2f);
		// Debug.DrawRay only draws the ray for one frame in the Scene view, and in the Game view
		// when gizmos are on; it has no effect on the hit test. The offset is added in world space
		// without rotation, so it does not turn with raycube.
		Debug.DrawRay(raycube.transform.position + new Vector3(frontoffSets.x, frontoffSets.y, frontoffSets.z), vector, Color.red);
		// Physics.Raycast accepts the unnormalized direction and stops after 2 units. It reports
		// the nearest collider hit, and the default layer mask skips the Ignore Raycast layer.
		if (Physics.Raycast(raycube.transform.position + new Vector3(frontoffSets.x, frontoffSets.y, frontoffSets.z), vector, out hit, 2f))
		{
			// Only the nearest hit is examined. An untagged collider in front of an enemy within 2
			// units hides that enemy, and the slot is reset exactly as if nothing were there.
			if (hit.collider.tag == "Enemy")
			{
				// The stored object is the hit collider's own GameObject. If the collider sits on
				// a child of an enemy, Enemy holds that child rather than the enemy's root.
				Enemy = hit.collider.gameObject;
				particles = true;
			}
			else
			{
				// A non-Enemy hit puts the slot back to the empty object rather than null, so
				// after this method Enemy always refers to something assigned in this frame.
				Enemy = empty;
				particles = false;
			}
		}
		else
		{
			// A miss takes the same reset path. Each frame fully recomputes the front slot and
			// flag, so nothing from an earlier frame carries over.
			Enemy = empty;
			particles = false;
		}
		// This is the right probe. It uses the same 2-unit length along raycube's local right, its
		// own offset riteoffSets, and writes its results to ritehit, Enemy_2 and particles2.
		Vector3 vector2 = raycube.transform.TransformDirection(Vector3.right * 2f);
		Debug.DrawRay(raycube.transform.position + new Vector3(riteoffSets.x, riteoffSets.y, riteoffSets.z), vector2, Color.red);
		// Each probe writes its own RaycastHit field, so after Update the fields hit, ritehit and
		// lefthit hold this frame's results. On a miss, Raycast sets the out parameter to a
		// default RaycastHit.
		if (Physics.Raycast(raycube.transform.position + new Vector3(riteoffSets.x, riteoffSets.y, riteoffSets.z), vector2, out ritehit, 2f))
		{
			if (ritehit.collider.tag == "Enemy")
			{
				Enemy_2 = ritehit.collider.gameObject;
				particles2 = true;
			}
			else
			{
				Enemy_2 = empty;
				particles2 = false;
			}
		}
		else
		{
			Enemy_2 = empty;
			particles2 = false;
		}
		// This is the left probe. Vector3.left is the negation of Vector3.right, so with equal
		// offsets the right and left rays run in opposite directions along the same line through
		// raycube.
		Vector3 vector3 = raycube.transform.TransformDirection(Vector3.left * 2f);
		Debug.DrawRay(raycube.transform.position + new Vector3(leftoffSets.x, leftoffSets.y, leftoffSets.z), vector3, Color.red);
		if (Physics.Raycast(raycube.transform.position + new Vector3(leftoffSets.x, leftoffSets.y, leftoffSets.z), vector3, out lefthit, 2f))
		{
			// The three probes are independent of each other. A collider reached by two rays at
			// once leaves the same object in two slots, with both matching flags true.
			if (lefthit.collider.tag == "Enemy")
			{
				Enemy_3 = lefthit.collider.gameObject;
				particles3 = true;
			}
			else
			{
				Enemy_3 = empty;
				particles3 = false;
			}
		}
		else
		{
			// As with the other two probes, a miss leaves Enemy_3 on the empty object and
			// particles3 false, which is what the print at the top of the next frame logs.
			Enemy_3 = empty;
			particles3 = false;
		}
	}
}
