/*
 * Plays a short scripted scene chosen by the scene's build index, then hands the level over to
 * gameplay. Start hides the HUD and starts at most one coroutine, picked by
 * Application.loadedLevel. Each coroutine moves the enemy and citizen actors on a fixed timeline
 * of WaitForSeconds steps, using Animation.CrossFade and by toggling child objects on and off.
 * Every coroutine ends the same way: it activates MD, sends "SetTar2" to mainCamera2, deactivates
 * some actors and enables EnemySpawner, and in some scenes EnemySpawner1 too. Btn_Play, which this
 * class never calls, hides MD and shows the HUD, hero and controls.
 */
using UnityEngine;
using System.Collections;

public class lvlStart : MonoBehaviour 
{
	/// <summary>
	/// Public scene references are assigned in the Inspector; none is checked for null, so a
	/// missing one throws when first used, and inside a coroutine that stops the sequence before
	/// the handoff to gameplay.
	/// </summary>
	public	GameObject	hero;
	public	GameObject	buttons;
	public	GameObject	joyssticks;
	/// <summary>
	/// Hidden until a sequence finishes, shown by every coroutine's final step and hidden again by
	/// Btn_Play.
	/// </summary>
	public	GameObject	MD;
	public	GameObject	timebg;
	public	GameObject	target;
	public	GameObject	paused;
	public	GameObject	cashbg;
	public	GameObject	lifebg;
	public	GameObject	pause;
	/// <summary>
	/// Receives "SetTar2" at the end of every sequence and "BulletView2" midway through lvlstart9,
	/// through SendMessageUpwards.
	/// </summary>
	public	GameObject	mainCamera2;
	public	GameObject  enemyFake;
	public	GameObject gunParticlesPos;
	public	GameObject gunparticles;
	public	GameObject gunParticlesPos2;
	public	GameObject gunparticles2;
	public	GameObject gunParticlesPos3;
	public	GameObject gunparticles3;
	/// <summary>
	/// blastparticles is spawned at the citizen's position only by lvlstart8new; gunparticles is
	/// spawned at gunParticlesPos only by lvlseven.
	/// </summary>
	public GameObject blastparticlespos;
	public GameObject blastparticles;
	/// <summary>
	/// Holds the most recent spawned instance; each instance gets its own Destroy timer, so
	/// overwriting the field does not keep an older one alive.
	/// </summary>
	GameObject clone;
	GameObject clone2;
	GameObject clone3;
	GameObject blastclone;

	/// <summary>
	/// Static, so its value is shared by every instance and survives scene loads; Start sets it
	/// back to false each time this component starts.
	/// </summary>
	static bool particlesstart=false;
	
	/// <summary>
	/// enemy3 is used only by lvlstart9 and enemy4 only by lvlstart, which activates it when the
	/// citizen dies.
	/// </summary>
	public GameObject enemy1;
	public GameObject enemy2;
	public GameObject enemy3;
	public GameObject enemy4;

	public	GameObject	e1;
	public	GameObject	e2;
	public	GameObject	e3;
	public	GameObject	e4;
	public	GameObject	e5;
	public	GameObject	e6;
	public	GameObject	e7;
	public	GameObject	e8;
	public	GameObject	e9;
	public	GameObject	e10;
	public	GameObject	e11;
	public	GameObject	e12;
	public	GameObject	e13;
	public	GameObject	e14;
	public	GameObject	e15;
	public	GameObject	e16;
	public	GameObject	e17;
	public	GameObject	e18;
	public	GameObject	e19;
	public	GameObject	e20;

	/// <summary>
	/// The victim in most sequences; it is driven by Animation, by CharterScript in lvlstart3, and
	/// its child at index 2 or 5 is toggled for hit moments.
	/// </summary>
	public GameObject citizen;

	/// <summary>
	/// The same clip is played for punches in lvlstart8new and for gunshots in lvlseven, through
	/// enemy1's AudioSource.
	/// </summary>
	public AudioClip hitsound;
	
	/// <summary>
	/// The HUD stays hidden during the scripted scene; Btn_Play turns these same objects back on.
	/// </summary>
	void Start () 
	{
		timebg.SetActive(false);
		target.SetActive(false);
		cashbg.SetActive(false);
		lifebg.SetActive(false);
		pause.SetActive(false);
		particlesstart=false;
		// loadedLevel is the build index of the current scene, and each value matches at most one
		// branch, so at most one sequence runs. Indices with no branch start nothing, which leaves
		// MD hidden and the spawners disabled. StartCoroutine takes the method name as a string,
		// so a renamed coroutine is not caught at compile time.
		if(Application.loadedLevel==3)
		{
			StartCoroutine("lvlstart");
		}
	
		if(Application.loadedLevel==4)
		{
			StartCoroutine("lvlstart3");
		}
		if(Application.loadedLevel==5)
		{
			StartCoroutine("lvlstart4");
		}
		// Build indices 6 and 12 play the same sequence.
		if(Application.loadedLevel==6||Application.loadedLevel==12)
		{

			StartCoroutine("lvlstart4new");
		}
		if(Application.loadedLevel==7)
		{
			StartCoroutine("lvlstartnew");
		}
		if(Application.loadedLevel==8)
		{
			StartCoroutine("lvlstart8new");
		}
		if(Application.loadedLevel==9)
		{
			StartCoroutine("lvlseven");
		}
		if(Application.loadedLevel==10)
		{
			StartCoroutine("lvlstart9");
		}
		if(Application.loadedLevel==11)
		{
			StartCoroutine("lvlstart6new");
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	/// <summary>
	/// Two enemies strike the citizen three times, and the third strike kills it. Child index 2 of
	/// each attacker is on while the strike plays, and the citizen's is on while it is hit.
	/// Timeline: first strike at 0.1 s, citizen hit at 0.4 s, back to idle at 0.6 s, second strike
	/// at 0.9 s, hit at 1.3 s, idle at 1.5 s, third strike at 1.8 s, death at 2.3 s, handoff at 4.3
	/// s.
	/// </summary>
	IEnumerator lvlstart()
	{
		yield return	new WaitForSeconds(0.1f);
		enemy1.GetComponent<Animation>().CrossFade("punch2");
		enemy2.GetComponent<Animation>().CrossFade("kick");
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.transform.GetChild(2).gameObject.SetActive(true);

		yield return	new WaitForSeconds(0.3f);
		citizen.GetComponent<Animation>().CrossFade("hit");
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(0.2f);
		citizen.GetComponent<Animation>().CrossFade("idle");
		citizen.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(0.3f);
		enemy1.GetComponent<Animation>().CrossFade("punch2");
		enemy2.GetComponent<Animation>().CrossFade("kick");
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		
		yield return	new WaitForSeconds(0.4f);
		citizen.GetComponent<Animation>().CrossFade("hit");
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(0.2f);
		citizen.GetComponent<Animation>().CrossFade("idle");
		citizen.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(0.3f);
		enemy1.GetComponent<Animation>().CrossFade("punch2");
		enemy2.GetComponent<Animation>().CrossFade("kick");
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		
		yield return	new WaitForSeconds(0.5f);
		citizen.GetComponent<Animation>().CrossFade("death");
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		
		enemy1.GetComponent<Animation>().CrossFade("idle");
		enemy2.GetComponent<Animation>().CrossFade("idle");
		
		// Only this sequence activates enemy4, at the moment of the citizen's death.
		enemy4.SetActive(true);
		
		yield return	new WaitForSeconds(2.0f);
		citizen.transform.GetChild(2).gameObject.SetActive(false);
		MD.SetActive(true);
		// With the default options, Unity logs an error if no component on mainCamera2 or its
		// ancestors has a method named SetTar2.
		mainCamera2.SendMessageUpwards("SetTar2");
		enemy1.SetActive(false);
		enemy2.SetActive(false);
		citizen.SetActive(false);
		// The spawner is on this same GameObject and is enabled last, after the scene actors have
		// been hidden.
		transform.GetComponent<EnemySpawner>().enabled=true;
	}
	/// <summary>
	/// Same as lvlstart except for three things: the fatal wait is 0.8 s, so death comes at 2.6 s
	/// and the handoff at 4.6 s; enemy4 is not activated; and the citizen stays active at the end.
	/// </summary>
	IEnumerator lvlstartnew()
	{
		yield return	new WaitForSeconds(0.1f);
		enemy1.GetComponent<Animation>().CrossFade("punch2");
		enemy2.GetComponent<Animation>().CrossFade("kick");
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		
		yield return	new WaitForSeconds(0.3f);
		citizen.GetComponent<Animation>().CrossFade("hit");
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(0.2f);
		citizen.GetComponent<Animation>().CrossFade("idle");
		citizen.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(0.3f);
		enemy1.GetComponent<Animation>().CrossFade("punch2");
		enemy2.GetComponent<Animation>().CrossFade("kick");
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		
		yield return	new WaitForSeconds(0.4f);
		citizen.GetComponent<Animation>().CrossFade("hit");
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(0.2f);
		citizen.GetComponent<Animation>().CrossFade("idle");
		citizen.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(0.3f);
		enemy1.GetComponent<Animation>().CrossFade("punch2");
		enemy2.GetComponent<Animation>().CrossFade("kick");
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		
		yield return	new WaitForSeconds(0.8f);
		citizen.GetComponent<Animation>().CrossFade("death");
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		
		enemy1.GetComponent<Animation>().CrossFade("idle");
		enemy2.GetComponent<Animation>().CrossFade("idle");
		
		
		
		yield return	new WaitForSeconds(2.0f);
		citizen.transform.GetChild(2).gameObject.SetActive(false);
		MD.SetActive(true);
		mainCamera2.SendMessageUpwards("SetTar2");
		enemy1.SetActive(false);
		enemy2.SetActive(false);
		transform.GetComponent<EnemySpawner>().enabled=true;
	}
	
	
	/// <summary>
	/// Here enemy1 and the citizen are driven by CharterScript instead of animation calls. Both
	/// scripts run for 2.7 s, the citizen dies at 2.8 s, and at 4.8 s the sequence enables both
	/// spawners and then messages the camera.
	/// </summary>
	IEnumerator lvlstart3()
	{
		yield return	new WaitForSeconds(0.1f);
		enemy1.GetComponent<CharterScript>().enabled=true;
		citizen.GetComponent<CharterScript>().enabled=true;
		
		yield return	new WaitForSeconds(2.7f);
		enemy1.GetComponent<CharterScript>().enabled=false;
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		citizen.GetComponent<CharterScript>().enabled=false;
		citizen.GetComponent<Animation>().CrossFade("death");
		
		yield return	new WaitForSeconds(2.0f);
		MD.SetActive(true);
		enemy1.SetActive(false);
		transform.GetComponent<EnemySpawner>().enabled=true;
		transform.GetComponent<EnemySpawner1>().enabled=true;
		mainCamera2.SendMessageUpwards("SetTar2");
		
	}
	
	
	/// <summary>
	/// enemy1 punches enemy2 four times, and the fourth punch kills it. Each round lasts 2.2 s: the
	/// punch, the hit 0.3 s later, the attacker's child turned off 0.5 s after that, then a 1.4 s
	/// pause. Punches land at 0.01, 2.21, 4.41 and 6.61 s, death at 6.91 s, and the handoff at 9.41
	/// s. enemy2 is not deactivated at the end.
	/// </summary>
	IEnumerator lvlstart4()
	{
		yield return	new WaitForSeconds(0.01f);
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.GetComponent<Animation>().CrossFade("punch");

		yield return	new WaitForSeconds(0.3f);
		enemy2.GetComponent<Animation>().CrossFade("hit");
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		
		yield return	new WaitForSeconds(0.5f);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(1.4f);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.GetComponent<Animation>().CrossFade("punch");
		
		yield return	new WaitForSeconds(0.3f);
		enemy2.GetComponent<Animation>().CrossFade("hit");
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		yield return	new WaitForSeconds(0.5f);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);

		yield return	new WaitForSeconds(1.4f);
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.GetComponent<Animation>().CrossFade("punch");
		
		yield return	new WaitForSeconds(0.3f);
		enemy2.GetComponent<Animation>().CrossFade("hit");
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		
		yield return	new WaitForSeconds(0.5f);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		
		// enemy2's child index 2 is switched off as the last punch starts and back on when the
		// death animation begins.
		yield return	new WaitForSeconds(1.4f);
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		
		enemy1.GetComponent<Animation>().CrossFade("punch");
		
		yield return	new WaitForSeconds(0.3f);
		enemy2.GetComponent<Animation>().CrossFade("death");
		enemy2.transform.GetChild(2).gameObject.SetActive(true);

		
		yield return	new WaitForSeconds(0.5f);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(2.0f);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		MD.SetActive(true);
		mainCamera2.SendMessageUpwards("SetTar2");
		enemy1.SetActive(false);
		transform.GetComponent<EnemySpawner>().enabled=true;
	}
	/// <summary>
	/// A shorter version of lvlstart4 with two punches, enabling both spawners at the end. The
	/// second punch starts at 2.21 s, death follows 0.6 s later at 2.81 s, enemy1 idles at 3.01 s
	/// and the handoff comes at 5.51 s.
	/// </summary>
	IEnumerator lvlstart4new()
	{
		yield return	new WaitForSeconds(0.01f);
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.GetComponent<Animation>().CrossFade("punch");
		
		yield return	new WaitForSeconds(0.3f);
		enemy2.GetComponent<Animation>().CrossFade("hit");
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		
		yield return	new WaitForSeconds(0.5f);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(1.4f);
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		enemy1.GetComponent<Animation>().CrossFade("punch");
		
		yield return	new WaitForSeconds(0.6f);
		enemy2.GetComponent<Animation>().CrossFade("death");
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		
		yield return	new WaitForSeconds(0.2f);
		enemy1.GetComponent<Animation>().CrossFade("idle");
		
		
		yield return	new WaitForSeconds(0.5f);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(2.0f);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		MD.SetActive(true);
		mainCamera2.SendMessageUpwards("SetTar2");
		enemy1.SetActive(false);
		transform.GetComponent<EnemySpawner>().enabled=true;
		transform.GetComponent<EnemySpawner1>().enabled=true;
	}
	
	
	/// <summary>
	/// enemy1 punches three times, and the hit sound plays 1 s after each punch starts, at 1.5, 3.0
	/// and 4.5 s. The third hit also activates the citizen's child at index 5 and spawns the blast
	/// effect. The handoff comes at 6.5 s.
	/// </summary>
	IEnumerator lvlstart8new()
	{
		yield return new WaitForSeconds(0.5f);
		enemy1.GetComponent<Animation>().CrossFade("punch");
		yield return new WaitForSeconds(1f);
		// Needs an AudioSource on enemy1; without one, GetComponent returns null and the coroutine
		// stops here.
		enemy1.GetComponent<AudioSource>().PlayOneShot(hitsound);
		enemy1.GetComponent<Animation>().CrossFade("idle");
		yield return new WaitForSeconds(0.5f);
		enemy1.GetComponent<Animation>().CrossFade("punch");
		yield return new WaitForSeconds(1f);
		enemy1.GetComponent<AudioSource>().PlayOneShot(hitsound);
		enemy1.GetComponent<Animation>().CrossFade("idle");
		yield return new WaitForSeconds(0.5f);
		enemy1.GetComponent<Animation>().CrossFade("punch");
		yield return new WaitForSeconds(1f);
		enemy1.GetComponent<AudioSource>().PlayOneShot(hitsound);
		citizen.transform.GetChild(5).gameObject.SetActive(true);
		enemy1.GetComponent<Animation>().CrossFade("idle");
		blastclone=Instantiate(blastparticles,citizen.transform.position,citizen.transform.rotation)as GameObject;
		// The 2 s lifetime matches the wait that follows, so the blast is removed about when
		// gameplay starts.
		Destroy(blastclone,2);
		yield return new WaitForSeconds(2f);
		MD.SetActive(true);
		transform.GetComponent<EnemySpawner>().enabled=true;
		transform.GetComponent<EnemySpawner1>().enabled=true;
		mainCamera2.SendMessageUpwards("SetTar2");
		enemy1.SetActive(false);
	}
	
	
	/// <summary>
	/// enemy1 and enemy2 trade punches: enemy1 hits, enemy2 hits back, then enemy1's second punch
	/// kills enemy2. On the attacker, child index 2 is on during the 1 s wind-up, and child index 3
	/// replaces it for 0.5 s at impact. Punches start at 0.5, 3.0 and 5.5 s, death at 6.5 s, and
	/// the handoff at 9.0 s, when both actors are deactivated.
	/// </summary>
	IEnumerator lvlstart6new()
	{
		yield return new WaitForSeconds(0.5f);
		enemy1.GetComponent<Animation>().CrossFade("punch");
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		enemy2.GetComponent<Animation>().CrossFade("hit");
		enemy1.GetComponent<Animation>().CrossFade("idle");
		enemy1.transform.GetChild(3).gameObject.SetActive(true);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		enemy2.GetComponent<Animation>().CrossFade("idle");
		enemy1.transform.GetChild(3).gameObject.SetActive(false);
		yield return new WaitForSeconds(1f);
		enemy2.GetComponent<Animation>().CrossFade("punch");
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		enemy1.GetComponent<Animation>().CrossFade("hit");
		enemy2.GetComponent<Animation>().CrossFade("idle");
		enemy2.transform.GetChild(3).gameObject.SetActive(true);
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		enemy1.GetComponent<Animation>().CrossFade("idle");
		enemy2.transform.GetChild(3).gameObject.SetActive(false);
		yield return new WaitForSeconds(1f);
		enemy1.GetComponent<Animation>().CrossFade("punch");
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		enemy2.GetComponent<Animation>().CrossFade("death");
		enemy1.transform.GetChild(3).gameObject.SetActive(true);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		enemy1.GetComponent<Animation>().CrossFade("idle");
		enemy1.transform.GetChild(3).gameObject.SetActive(false);
		yield return new WaitForSeconds(2f);
		MD.SetActive(true);
		transform.GetComponent<EnemySpawner>().enabled=true;
		transform.GetComponent<EnemySpawner1>().enabled=true;
		mainCamera2.SendMessageUpwards("SetTar2");
		enemy1.SetActive(false);
		enemy2.SetActive(false);
	}
	
	
	/// <summary>
	/// enemy1 shoots the citizen twice, and the second shot kills it. Each shot plays the firing
	/// animation, spawns a muzzle effect at gunParticlesPos that lives 1 s, and plays hitsound. The
	/// citizen reacts 0.5 s after each shot. Shots come at 0.5 and 2.5 s, death at 3.0 s, and the
	/// handoff at 5.5 s.
	/// </summary>
	IEnumerator lvlseven()
	{
		yield return new WaitForSeconds(0.5f);
		enemy1.GetComponent<Animation>().CrossFade("firing");
		clone=Instantiate(gunparticles,gunParticlesPos.transform.position,gunParticlesPos.transform.rotation)as GameObject;
		Destroy(clone,1);
		enemy1.GetComponent<AudioSource>().PlayOneShot(hitsound);
		yield return new WaitForSeconds(0.5f);
		citizen.GetComponent<Animation>().CrossFade("hit");
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		yield return new WaitForSeconds(0.5f);
		citizen.transform.GetChild(2).gameObject.SetActive(false);
		yield return new WaitForSeconds(1f);
		enemy1.GetComponent<Animation>().CrossFade("firing");
		clone=Instantiate(gunparticles,gunParticlesPos.transform.position,gunParticlesPos.transform.rotation)as GameObject;
		Destroy(clone,1);
		enemy1.GetComponent<AudioSource>().PlayOneShot(hitsound);
		yield return new WaitForSeconds(0.5f);
		citizen.GetComponent<Animation>().CrossFade("death");
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		yield return new WaitForSeconds(0.5f);
		citizen.transform.GetChild(2).gameObject.SetActive(false);
		enemy1.GetComponent<Animation>().CrossFade("idle");
		yield return new WaitForSeconds(2f);
		MD.SetActive(true);
		transform.GetComponent<EnemySpawner>().enabled=true;
		mainCamera2.SendMessageUpwards("SetTar2");
		enemy1.SetActive(false);
	}
	
	
	/// <summary>
	/// Two phases. In the first, enemy1 kicks the citizen three times, with kicks at 0.01, 1.21 and
	/// 2.51 s, hits at 0.51 and 1.71 s, and death at 3.51 s. At 5.51 s the camera gets
	/// "BulletView2", then enemy2 punches enemy3 three times, starting at 5.71, 6.51 and 7.31 s,
	/// and enemy3 dies at 7.81 s. The handoff comes at 10.81 s.
	/// </summary>
	IEnumerator lvlstart9()
	{
		yield return	new WaitForSeconds(0.01f);
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.GetComponent<Animation>().CrossFade("kick");
		yield return new WaitForSeconds(0.5f);
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		citizen.GetComponent<Animation>().CrossFade("hit");
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		yield return	new WaitForSeconds(0.2f);
		
		citizen.GetComponent<Animation>().CrossFade("idle");
		citizen.transform.GetChild(2).gameObject.SetActive(false);
		yield return	new WaitForSeconds(0.5f);
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.GetComponent<Animation>().CrossFade("kick");
		yield return new WaitForSeconds(0.5f);
		citizen.GetComponent<Animation>().CrossFade("hit");
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		yield return	new WaitForSeconds(0.3f);
		
		citizen.transform.GetChild(2).gameObject.SetActive(false);
		citizen.GetComponent<Animation>().CrossFade("idle");
		yield return	new WaitForSeconds(0.5f);
		enemy1.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.GetComponent<Animation>().CrossFade("kick");
		yield return new WaitForSeconds(0.5f);
		citizen.GetComponent<Animation>().CrossFade("hit");
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		enemy1.transform.GetChild(2).gameObject.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		// The citizen's child stays on after death here; this sequence never turns it off.
		citizen.transform.GetChild(2).gameObject.SetActive(true);
		citizen.GetComponent<Animation>().CrossFade("death");
		yield return new WaitForSeconds(2f);
		
		
		// Sent before the second fight, so mainCamera2 must also have a receiver for BulletView2,
		// or the default options log an error.
		mainCamera2.SendMessageUpwards("BulletView2");
		yield return	new WaitForSeconds(0.2f);
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.GetComponent<Animation>().CrossFade("punch2");

		yield return	new WaitForSeconds(0.3f);
		
		enemy3.transform.GetChild(2).gameObject.SetActive(true);
		enemy3.GetComponent<Animation>().CrossFade("hit");
		
		yield return	new WaitForSeconds(0.2f);
		enemy3.transform.GetChild(2).gameObject.SetActive(false);
		enemy3.GetComponent<Animation>().CrossFade("idle");
		
		yield return	new WaitForSeconds(0.3f);
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.GetComponent<Animation>().CrossFade("punch2");
		yield return	new WaitForSeconds(0.3f);
		
		enemy3.GetComponent<Animation>().CrossFade("hit");
		enemy3.transform.GetChild(2).gameObject.SetActive(true);

		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		
		yield return	new WaitForSeconds(0.2f);
		enemy3.transform.GetChild(2).gameObject.SetActive(false);
		enemy3.GetComponent<Animation>().CrossFade("idle");
		yield return	new WaitForSeconds(0.3f);
		enemy2.transform.GetChild(2).gameObject.SetActive(true);
		enemy2.GetComponent<Animation>().CrossFade("punch2");
		yield return	new WaitForSeconds(0.3f);
		enemy3.GetComponent<Animation>().CrossFade("hit");
		enemy3.transform.GetChild(2).gameObject.SetActive(true);
		
		enemy2.transform.GetChild(2).gameObject.SetActive(false);
		yield return	new WaitForSeconds(0.2f);
		enemy3.transform.GetChild(2).gameObject.SetActive(true);
		enemy3.GetComponent<Animation>().CrossFade("death");
		yield return	new WaitForSeconds(3.0f);
		MD.SetActive(true);
		transform.GetComponent<EnemySpawner>().enabled=true;
		mainCamera2.SendMessageUpwards("SetTar2");
		// Only enemy1 and enemy2 are deactivated; the citizen and enemy3 stay in the scene.
		enemy1.SetActive(false);
		enemy2.SetActive(false);
	}
	
	/// <summary>
	/// Undoes what Start hid and also shows the hero and the input controls. If it runs while a
	/// sequence is still playing, that sequence's final step turns MD back on and enables the
	/// spawners anyway.
	/// </summary>
	public void Btn_Play()
	{
		MD.SetActive(false);

		timebg.SetActive(true);
		target.SetActive(true);
		cashbg.SetActive(true);
		lifebg.SetActive(true);
		pause.SetActive(true);
		hero.SetActive(true);
		buttons.SetActive(true);
		joyssticks.SetActive(true);
		// This is the only place in this class where the BoxCollider on paused is enabled.
		paused.GetComponent<BoxCollider>().enabled=true;
	}
}
