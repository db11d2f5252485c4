/*
 * Fires a projectile from MissilePos toward the hero and reacts when this object hits the hero.
 * Setting the shared static bulletchk spawns one bullet in Update and starts BulletsFake, which
 * sets bulletchk again after 3 seconds, so once started a bullet is fired every 3 seconds. A hit
 * raises herohealth.lifecount and shows blood and sound on the hero.
 */
using UnityEngine;
using System.Collections;

public class BulletForward3 : MonoBehaviour
{
	public GameObject Missile;
	public GameObject MissilePos;
	/// <summary>
	/// Static, so every BulletForward3 instance shares it, and one true value makes only the first
	/// Update to see it fire.
	/// </summary>
	public static bool bulletchk;
	public static bool soundchk;
	public GameObject hero;
	public AudioClip hitsound;
	private GameObject bullet;
	public GameObject bloodparticles;
	public GameObject clones;

	void Start()
	{
		bulletchk = false;
		soundchk = false;
	}

	void Update()
	{
		if (bulletchk) {
			bulletchk = false;
			bullet = Instantiate (Missile, MissilePos.transform.position, MissilePos.transform.rotation);
			StartCoroutine ("BulletsFake");
		}
		// Each frame the bullet moves 10 units along its own forward axis, then at most 10 units
		// toward the hero.
		if (bullet) {
			bullet.transform.Translate (Vector3.forward * 10);
			bullet.transform.position = Vector3.MoveTowards (bullet.transform.position, hero.transform.position, 10f);
			Destroy (bullet, 2.0f);
		}
	}

	void OnCollisionEnter(Collision hit) {
		// Matches only a collider named exactly "Hero Player"; Destroy takes effect at the end of
		// the frame, so the lines below still run.
		if (hit.collider.name == "Hero Player") {
			heroattack.aniControl = true;
			soundchk = true;
			herohealth.lifecount++;
			Destroy (this.gameObject);
			new WaitForSeconds (1f);
			hit.transform.gameObject.GetComponent<Animation> ().CrossFade ("react");
			clones = Instantiate (bloodparticles, new Vector3 (hero.transform.position.x, hero.transform.position.y + 1f, hero.transform.position.z), hero.transform.rotation);
			Destroy (clones, 1f);
			hit.transform.gameObject.GetComponent<AudioSource> ().PlayOneShot (hitsound);
		}
	}
	IEnumerator BulletsFake()
	{
		yield return new WaitForSeconds(3f);
		bulletchk = true;
		soundchk = false;
		newattacking8.bulletnew = false;
	}
}
