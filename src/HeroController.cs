/*
 * Drives the player fighter. Each frame it gathers enemy-tagged objects, checks a per-scene kill
 * target to start the level-complete sequence, shows the kill count, and takes damage from enemies
 * that are close and in their attack state. Four attack methods each play an animation, face an
 * in-range enemy, enable one limb collider and spawn particles after a delay. Trigger callbacks
 * count hits on enemies only while the animator is in an Action-tagged state, and vehicles bumped
 * by the character controller stop for five seconds before restarting.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;
using UnityEngine.UI;

public class HeroController : MonoBehaviour {

    /// <summary>
    /// Static, so its value outlives scene loads; Start resets it and each attack method sets it
    /// true.
    /// </summary>
    public static bool aniControl = false;
	private Animator animator;
	/// <summary>
	/// Refilled at the top of every Update; the attack methods reuse whatever the last frame found
	/// to pick targets.
	/// </summary>
	private GameObject[] enemies;
	public GameObject rightpunch, leftpunch, rightkick, leftkick;
	public TextMesh KilledEnemies;
	/// <summary>
	/// Static kill tally compared against the per-scene targets in Update; Start zeroes it because
	/// static fields keep their value across scene loads.
	/// </summary>
	public static int KilledEnemyCount;
	public AudioClip punchsound, hitsound;
	public GameObject btns,pasuebtn,joysticks;
	public GameObject bloodparticles;
	public GameObject particlepositionpunch1;
	public GameObject particlepositionpunch2;
	public GameObject particlepositionkick1;
	public GameObject particlepositionkick2;
	public GameObject currentparticles,currentparticles2;
	public bool onetimespawn,secondtimespawn;
	/// <summary>
	/// Starts false and is never cleared here, so LevelComplete proceeds only once per instance.
	/// </summary>
	private bool levelcomplete;

	void Start () {
		onetimespawn = false;
		secondtimespawn = false;
		KilledEnemyCount = 0;
		aniControl = false;
		animator = GetComponent<Animator>();
	}
	void Update () {
		// Searching by tag each frame means newly spawned or removed enemies are picked up on the
		// next frame.
		enemies = GameObject.FindGameObjectsWithTag("Enemy");
		// Kill targets by scene index: 3 needs 4, 4 needs 8, 5 needs 12, 6 needs 16, 7 needs 20, 8
		// needs 25, 9 needs 26, 10 needs 27, 11 needs 28 and 12 needs 30. Once a target is met the
		// check passes every frame, so the coroutine is started again on every frame after. Any
		// other scene index never completes here.
		if (Application.loadedLevel == 3 && KilledEnemyCount >= 4) {	// Level Complete
			transform.GetComponent<Animator>().SetBool("isReact",false);
			transform.GetComponent<Animator>().SetBool("isidle",true);
			StartCoroutine("LevelComplete");
		}
		if(Application.loadedLevel == 4 && KilledEnemyCount >= 8)
		{
			transform.GetComponent<Animator>().SetBool("isReact",false);
			transform.GetComponent<Animator>().SetBool("isidle",true);
			StartCoroutine("LevelComplete");
		}
		if(Application.loadedLevel == 5 && KilledEnemyCount >= 12)
		{
			transform.GetComponent<Animator>().SetBool("isReact",false);
			transform.GetComponent<Animator>().SetBool("isidle",true);
			StartCoroutine("LevelComplete");
		}
		if(Application.loadedLevel == 6 && KilledEnemyCount >= 16)
		{
			transform.GetComponent<Animator>().SetBool("isReact",false);
			transform.GetComponent<Animator>().SetBool("isidle",true);
			StartCoroutine("LevelComplete");
		}
		if(Application.loadedLevel == 7 && KilledEnemyCount >= 20)
		{
			transform.GetComponent<Animator>().SetBool("isReact",false);
			transform.GetComponent<Animator>().SetBool("isidle",true);
			StartCoroutine("LevelComplete");
		}
		if(Application.loadedLevel == 8 && KilledEnemyCount >= 25)
		{
			transform.GetComponent<Animator>().SetBool("isReact",false);
			transform.GetComponent<Animator>().SetBool("isidle",true);
			StartCoroutine("LevelComplete");
		}
		if(Application.loadedLevel == 9 && KilledEnemyCount >= 26)
		{
			transform.GetComponent<Animator>().SetBool("isReact",false);
			transform.GetComponent<Animator>().SetBool("isidle",true);
			StartCoroutine("LevelComplete");
		}
		if(Application.loadedLevel == 10 && KilledEnemyCount >= 27)
		{
			transform.GetComponent<Animator>().SetBool("isReact",false);
			transform.GetComponent<Animator>().SetBool("isidle",true);
			StartCoroutine("LevelComplete");
		}
		if(Application.loadedLevel == 11 && KilledEnemyCount >= 28)
		{
			transform.GetComponent<Animator>().SetBool("isReact",false);
			transform.GetComponent<Animator>().SetBool("isidle",true);
			StartCoroutine("LevelComplete");
		}
		if(Application.loadedLevel == 12 && KilledEnemyCount >= 30)
		{
			transform.GetComponent<Animator>().SetBool("isReact",false);
			transform.GetComponent<Animator>().SetBool("isidle",true);
			StartCoroutine("LevelComplete");
		}
		KilledEnemies.text = KilledEnemyCount.ToString();	// Print Killed Enemy No
		foreach(GameObject enemy in enemies)				// Take Damage From Enemy
		{
			// An enemy counts as in contact when it is within the stopping distance of its
			// NavMeshAgent.
			if(Vector3.Distance(enemy.transform.position, transform.position) <= enemy.GetComponent<NavMeshAgent>().stoppingDistance)
			{
				if(enemy.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("attack") && enemy != null)
				{
					print("Print React");
					transform.GetComponent<Animator>().SetBool("isReact",true);
					// Damage per second falls in later scenes: 1 in scenes 3 to 6, 0.75 in scenes
					// 7 and 8, and 0.5 in scenes 9 to 12. Scaled by deltaTime, it builds up per
					// second of contact and adds up across enemies; for example, two seconds of
					// one attacking enemy in scene 7 adds 1.5.
					if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5 || Application.loadedLevel == 6)
					{
						herohealth.lifecount += 1 * Time.deltaTime;
					}
					if(Application.loadedLevel == 7 || Application.loadedLevel == 8)
					{
						herohealth.lifecount += 0.75f * Time.deltaTime;
					}
					if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11 || Application.loadedLevel == 12)
					{
						herohealth.lifecount += 0.5f * Time.deltaTime;
					}
					// A blood clone spawns one unit above the hero. It is destroyed after one
					// frame's deltaTime, so while an attack continues a short-lived clone appears
					// every frame.
					GameObject BloodParticleClone3 = Instantiate(bloodparticles,new Vector3(transform.position.x,transform.position.y+1,transform.position.z),transform.rotation) as GameObject;
					Destroy(BloodParticleClone3,1*Time.deltaTime);
					// Expects each enemy to have a second child that carries an AudioSource.
					enemy.transform.GetChild(1).GetComponent<AudioSource>().enabled = true;
					transform.GetComponent<Animator>().SetBool("isidle",false);
					enemy.GetComponent<Animator>().SetBool("isRunning",false);
				}
			}
			// Only an exact life count of 0 matches, and the hero is pushed back to idle2 on each
			// frame that such an enemy still carries the Enemy tag.
			if(enemy.GetComponent<EnemyController>().enemylifecount == 0)
			{
				transform.GetComponent<Animator>().SetBool("isReact",false);
				transform.GetComponent<Animator>().Play("idle2");
			}
			// Loss threshold: once damage reaches 50, any enemy still in its attack state makes
			// the hero dead. Because the check sits inside the loop, it is only made while at
			// least one enemy exists.
			if(herohealth.lifecount >= 50)			// Enemy Win the game
			{
				if(enemy.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("attack"))
				{
					// Changing the tag and disabling both colliders stops the hero from being
					// handled as a live target or moving.
					transform.tag = "playerdead";
					transform.GetComponent<Animator>().SetBool("isDead",true);
					transform.GetComponent<Animator>().SetBool("isReact",false);
					transform.GetComponent<Animator>().SetBool("isidle",false);
					transform.GetComponent<CapsuleCollider>().enabled = false;
					transform.GetComponent<CharacterController>().enabled = false;
					enemy.GetComponent<Animator>().Play("idle");
					enemy.GetComponent<Animator>().SetBool("isAttack1",false);
					enemy.GetComponent<Animator>().SetBool("isRunning",false);
					enemy.GetComponent<Animator>().SetBool("isWalking",false);
				}
			}
		}
	}

	// Player Attacks
	void punchBtn() {
			aniControl = true;
			GetComponent<Animator>().Play("punch");

		// Each in-range enemy turns the hero in array order, so with several in range the last one
		// checked sets the final facing.
		foreach(GameObject enemy in enemies)
		{
			if(Vector3.Distance(enemy.transform.position, transform.position) <= enemy.GetComponent<NavMeshAgent>().stoppingDistance)
			{
				transform.LookAt(enemy.transform.position);  // lookAt Enemy

				print("My name");

			}
		}

			StartCoroutine("Punch1");
			// Only the right punch collider is enabled; the other limb colliders are switched off
			// so a limb from an earlier attack stops registering contact.
			rightpunch.GetComponent<CapsuleCollider>().enabled = true;
			leftpunch.GetComponent<CapsuleCollider>().enabled = false;
			rightkick.GetComponent<CapsuleCollider>().enabled = false;
			leftkick.GetComponent<CapsuleCollider>().enabled = false;
			rightpunch.GetComponent<AudioSource>().PlayOneShot(punchsound);
	}
	IEnumerator Punch1(){
		// Particles appear 0.25 s after the button press at the first punch anchor and are removed
		// 0.5 s later.
		yield return new WaitForSeconds(0.25f);
		GameObject Punch1Clone = Instantiate(currentparticles,particlepositionpunch1.transform.position, particlepositionpunch1.transform.rotation) as GameObject;
		Destroy (Punch1Clone, 0.5f);
	}
	
	void punchBtn2() {
			aniControl = true;						// HeroController.aniControl Check
			GetComponent<Animator>().Play("attack1");
		foreach(GameObject enemy in enemies)
		{
			if(Vector3.Distance(enemy.transform.position, transform.position) <= enemy.GetComponent<NavMeshAgent>().stoppingDistance)
			{
				transform.LookAt(enemy.transform.position);  // lookAt Enemy
			}
		}
		StartCoroutine("Punch2");
		// Mirror of punchBtn for the left punch: the attack1 state, the Punch2 particle anchor,
		// and only the left punch collider enabled.
		leftpunch.GetComponent<CapsuleCollider>().enabled = true;
		rightpunch.GetComponent<CapsuleCollider>().enabled = false;
		rightkick.GetComponent<CapsuleCollider>().enabled = false;
		leftpunch.GetComponent<AudioSource>().PlayOneShot(punchsound);
			leftkick.GetComponent<CapsuleCollider>().enabled = false;
	}
	IEnumerator Punch2(){
		yield return new WaitForSeconds(0.25f);
		GameObject Punch2Clone = Instantiate(currentparticles,particlepositionpunch2.transform.position, particlepositionpunch2.transform.rotation) as GameObject;
		Destroy (Punch2Clone, 0.5f);
	}

	void kickBtn() {
			aniControl = true;						// HeroController.aniControl Check
			GetComponent<Animator>().Play("attack2");
		foreach(GameObject enemy in enemies)
		{
			if(Vector3.Distance(enemy.transform.position, transform.position) <= enemy.GetComponent<NavMeshAgent>().stoppingDistance)
			{
				transform.LookAt(enemy.transform.position);  // lookAt Enemy
			}
		}
		// Kick particles wait 0.5 s and last 1 s, and only the right kick collider stays enabled.
		StartCoroutine("Kick1");
		leftpunch.GetComponent<CapsuleCollider>().enabled = false;
		rightpunch.GetComponent<CapsuleCollider>().enabled = false;
		rightkick.GetComponent<CapsuleCollider>().enabled = true;
		rightkick.GetComponent<AudioSource>().PlayOneShot(punchsound);
			leftkick.GetComponent<CapsuleCollider>().enabled = false;
	}
	IEnumerator Kick1(){
		yield return new WaitForSeconds(0.5f);
		GameObject Kick1Clone = Instantiate(currentparticles,particlepositionkick1.transform.position, particlepositionkick1.transform.rotation) as GameObject;
		Destroy (Kick1Clone, 1f);
	}

	void kickBtn2() {
			aniControl = true;						// HeroController.aniControl Check
			GetComponent<Animator>().Play("attack4");
		foreach(GameObject enemy in enemies)
		{
			if(Vector3.Distance(enemy.transform.position, transform.position) <= enemy.GetComponent<NavMeshAgent>().stoppingDistance)
			{
				transform.LookAt(enemy.transform.position);  // lookAt Enemy
			}
		}
		// The second kick uses the second particle prefab after a 0.6 s delay, and only the left
		// kick collider is enabled.
		StartCoroutine("Kick2");
		leftpunch.GetComponent<CapsuleCollider>().enabled = false;
		rightpunch.GetComponent<CapsuleCollider>().enabled = false;
			rightkick.GetComponent<CapsuleCollider>().enabled = false;
			leftkick.GetComponent<CapsuleCollider>().enabled = true;
		leftkick.GetComponent<AudioSource>().PlayOneShot(punchsound);
	}
	IEnumerator Kick2(){
		yield return new WaitForSeconds(0.6f);
		GameObject Kick2Clone = Instantiate(currentparticles2,particlepositionkick2.transform.position, particlepositionkick2.transform.rotation) as GameObject;
		Destroy (Kick2Clone, 1f);
	}

	/// <summary>
	/// A hit counts only while the Animator on this object or a parent is in a state tagged Action,
	/// so touching an enemy outside an attack animation does nothing. Each counted hit plays the
	/// enemy's hit state, lowers its life count by one and sets its reaction flag.
	/// </summary>
	void OnTriggerEnter(Collider hit){
		if (hit.GetComponent<Collider>().tag == "Enemy") {
			if(transform.GetComponentInParent<Animator>().GetCurrentAnimatorStateInfo(0).IsTag("Action"))
			{
				print ("Hit with "+hit.GetComponent<Collider>().name);
				hit.GetComponent<Collider>().gameObject.GetComponent<Animator>().Play ("hit");
				hit.gameObject.GetComponent<AudioSource>().PlayOneShot(hitsound);																 // Enemy Hit With Player 
				hit.gameObject.GetComponent<EnemyController>().enemylifecount--;
				GameObject BloodParticleClone = Instantiate(hit.gameObject.GetComponent<EnemyController>().bloodparticles,new Vector3(hit.transform.position.x,hit.transform.position.y+1,hit.transform.position.z),hit.transform.rotation) as GameObject;
				// The enemy's own blood prefab is spawned one unit above it and removed after one
				// second.
				Destroy(BloodParticleClone,1);
				hit.GetComponent<EnemyController>().reactioncheck = true;
			}
		}
	}
	/// <summary>
	/// When an enemy leaves the trigger, this object's CapsuleCollider is turned off and the
	/// enemy's reaction flag is cleared.
	/// </summary>
	void OnTriggerExit(Collider hit){
		if (hit.GetComponent<Collider>().tag == "Enemy") {
			transform.GetComponent<CapsuleCollider>().enabled = false;
			print ("Hit with "+hit.GetComponent<Collider>().name);
			hit.GetComponent<EnemyController>().reactioncheck = false;
		}
	}

	// Traffic Collider
	void OnControllerColliderHit(ControllerColliderHit hit) {
		// Only reacts while the vehicle's CharterScript is enabled, so contacts during the
		// five-second stop don't start extra coroutines. Expects four children, each carrying
		// tyrerotate.
		if(hit.collider.tag == "traffic" && hit.transform.GetComponent<CharterScript>().enabled)
		{
			hit.transform.GetComponent<CharterScript>().enabled = false;
			hit.transform.GetChild(0).GetComponent<tyrerotate>().enabled = false;
			hit.transform.GetChild(1).GetComponent<tyrerotate>().enabled = false;
			hit.transform.GetChild(2).GetComponent<tyrerotate>().enabled = false;
			hit.transform.GetChild(3).GetComponent<tyrerotate>().enabled = false;
			StartCoroutine("TrafficOn", hit);
		}
		// Same handling for vehicles tagged traffic1, whose four wheels carry tyrerotate1.
		if(hit.collider.tag == "traffic1" && hit.transform.GetComponent<CharterScript>().enabled)
		{
			hit.transform.GetComponent<CharterScript>().enabled = false;
			hit.transform.GetChild(0).GetComponent<tyrerotate1>().enabled = false;
			hit.transform.GetChild(1).GetComponent<tyrerotate1>().enabled = false;
			hit.transform.GetChild(2).GetComponent<tyrerotate1>().enabled = false;
			hit.transform.GetChild(3).GetComponent<tyrerotate1>().enabled = false;
			StartCoroutine("TrafficOn1", hit);
		}
	}
	IEnumerator TrafficOn(ControllerColliderHit hit){
		// WaitForSeconds counts scaled time, so the restart is delayed further while
		// Time.timeScale is below 1.
		yield return new WaitForSeconds(5.0f);
		hit.transform.GetComponent<CharterScript>().enabled = true;
		hit.transform.GetChild(0).GetComponent<tyrerotate>().enabled = true;
		hit.transform.GetChild(1).GetComponent<tyrerotate>().enabled = true;
		hit.transform.GetChild(2).GetComponent<tyrerotate>().enabled = true;
		hit.transform.GetChild(3).GetComponent<tyrerotate>().enabled = true;
	}
	IEnumerator TrafficOn1(ControllerColliderHit hit){
		yield return new WaitForSeconds(5.0f);
		hit.transform.GetComponent<CharterScript>().enabled = true;
		hit.transform.GetChild(0).GetComponent<tyrerotate1>().enabled = true;
		hit.transform.GetChild(1).GetComponent<tyrerotate1>().enabled = true;
		hit.transform.GetChild(2).GetComponent<tyrerotate1>().enabled = true;
		hit.transform.GetChild(3).GetComponent<tyrerotate1>().enabled = true;
	}
	IEnumerator LevelComplete()							// Level complete: hide controls and show the success dialog
	{
		// Update starts this every frame once the kills reach the target; only the first run goes on.
		if (levelcomplete) yield break;
		levelcomplete = true;
		// The short wait puts the first real step at least one frame after the call.
		yield return new WaitForSeconds(0.01f);
		btns.SetActive(false);
		joysticks.SetActive(false);
		pasuebtn.SetActive(false);
		// The dialog waits two seconds of scaled time. timeScale is set to 0 only afterwards,
		// because a WaitForSeconds started after that would never finish.
		yield return new WaitForSeconds(2f);
		// Requires the object tagged MainCamera to carry a GameDialogs component.
		GameObject.FindWithTag("MainCamera").GetComponent<GameDialogs>().Dia_Success();
		Time.timeScale = 0;
	}
}
