using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// An enemy of the Animator levels: it attacks while the hero is within its stopping distance and
/// dies once its lives are gone, which counts a kill for the hero. The dead body is no longer tagged
/// "Enemy": HeroController drops the hero to idle2 every frame while an "Enemy" lies at 0 life.
/// </summary>
public class EnemyController : MonoBehaviour {

	public int enemylifecount = 3;
	public GameObject bloodparticles;
	public bool reactioncheck;
	private bool dead;

	void Update () {
		if (dead) {
			return;
		}
		Animator animator = GetComponent<Animator>();
		if (enemylifecount <= 0) {
			dead = true;
			HeroController.KilledEnemyCount++;
			animator.SetBool ("isDead", true);
			animator.SetBool ("isAttack1", false);
			tag = "Untagged";
			return;
		}
		GameObject hero = GameObject.FindWithTag ("Player");
		animator.SetBool ("isAttack1", hero != null && Vector3.Distance (hero.transform.position, transform.position) <= GetComponent<NavMeshAgent>().stoppingDistance);
	}
}
