/*
 * Timed coroutines for the hero's combat, each started elsewhere with StartCoroutine, that wait
 * and then act on shared scene fields. The enemyDeath methods wait a fixed time and then destroy
 * one enemy object; a few of them also play a blast sound first. lvlcomplete runs the level-end
 * sequence, punchparticles spawns hit effects, thingshit grants cash, and TrafficOn and CitizensOn
 * re-enable a hit object's movement after a pause. All waits use WaitForSeconds, which counts
 * scaled time, so a Time.timeScale of 0 stalls every pending coroutine here.
 */
using UnityEngine;
using System.Collections;

public partial class heroattack : MonoBehaviour {

	/// <summary>
	/// Keeps Enemy1 in the scene for 3.5 seconds of game time before Destroy removes it.
	/// </summary>
	IEnumerator enemyDeath1()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy1);

	}
	
	/// <summary>
	/// Uses a shorter 2.9 second delay, the same as enemyDeath3.
	/// </summary>
	IEnumerator enemyDeath2()
	{
		yield return new WaitForSeconds(2.9f);
		Destroy(Enemy2);
	}
	
	IEnumerator enemyDeath3()
	{
		yield return new WaitForSeconds(2.9f);
		Destroy(Enemy3);
		
	}
	
	IEnumerator enemyDeath4()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy4);
		
	}
	
	IEnumerator enemyDeath5()
	{
		// enemyDeath5 and enemyDeath8 to enemyDeath16 all wait 5 seconds before destroying their
		// enemy.
		yield return new WaitForSeconds(5);
		Destroy(Enemy5);
		
	}
	
	IEnumerator enemyDeath6()
	{
		yield return new WaitForSeconds(5);
		Destroy(Enemy6);
		
	}
	
	IEnumerator enemyDeath7()
	{
		// At 6 seconds, this is the longest wait among the death coroutines that play no sound.
		yield return new WaitForSeconds(6);
		Destroy(Enemy7);
		
	}
	
	IEnumerator enemyDeath8()
	{
		yield return new WaitForSeconds(5);
		Destroy(Enemy8);
		
	}
	
	IEnumerator enemyDeath9()
	{
		yield return new WaitForSeconds(5);
		Destroy(Enemy9);
		
	}
	
	IEnumerator enemyDeath10()
	{
		yield return new WaitForSeconds(5);
		Destroy(Enemy10);
		
	}
	
	IEnumerator enemyDeath11()
	{
		yield return new WaitForSeconds(5);
		Destroy(Enemy11);
		
	}
	
	IEnumerator enemyDeath12()
	{
		yield return new WaitForSeconds(5);
		Destroy(Enemy12);
		
	}
	
	IEnumerator enemyDeath13()
	{
		yield return new WaitForSeconds(5);
		Destroy(Enemy13);
		
	}
	
	IEnumerator enemyDeath14()
	{
		yield return new WaitForSeconds(5);
		Destroy(Enemy14);
		
	}
	
	IEnumerator enemyDeath15()
	{
		yield return new WaitForSeconds(5);
		Destroy(Enemy15);
		
	}
	
	IEnumerator enemyDeath16()
	{
		yield return new WaitForSeconds(5);
		Destroy(Enemy16);
		
	}
	
	IEnumerator enemyDeath17()
	{
		// Plays the blast 0.5 s in, then destroys Enemy17 6 s later, 6.5 s after the start.
		// PlayOneShot plays its argument whatever clip is set, so the clip assignment only affects
		// later Play calls on the same AudioSource.
		yield return new WaitForSeconds(0.5f);
		GetComponent<AudioSource>().clip = blastsound;
		GetComponent<AudioSource>().PlayOneShot(blastsound);
		yield return new WaitForSeconds(6);
		Destroy(Enemy17);
		
	}
	
	IEnumerator enemyDeath18()
	{
		// The blast comes almost at once, after 0.1 s, and the enemy goes at 5.1 s in total.
		yield return new WaitForSeconds(0.1f);
		GetComponent<AudioSource>().clip = blastsound;
		GetComponent<AudioSource>().PlayOneShot(blastsound);
		yield return new WaitForSeconds(5);
		Destroy(Enemy18);
		
	}
	
	IEnumerator enemyDeath19()
	{
		yield return new WaitForSeconds(0.5f);
		GetComponent<AudioSource>().clip = blastsound;
		GetComponent<AudioSource>().PlayOneShot(blastsound);
		yield return new WaitForSeconds(6);
		Destroy(Enemy19);
		
	}
	
	IEnumerator enemyDeath20()
	{
		yield return new WaitForSeconds(0.5f);
		GetComponent<AudioSource>().clip = blastsound;
		GetComponent<AudioSource>().PlayOneShot(blastsound);
		yield return new WaitForSeconds(6);
		Destroy(Enemy20);
		
	}
	
	IEnumerator enemyDeath21()
	{
		// enemyDeath21 to enemyDeath40 all share the same 3.5 second delay before Destroy.
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy21);
		
	}
	
	IEnumerator enemyDeath22()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy22);
		
	}
	
	IEnumerator enemyDeath23()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy23);
		
	}
	
	IEnumerator enemyDeath24()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy24);
		
	}
	
	IEnumerator enemyDeath25()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy25);
		
	}
	
	IEnumerator enemyDeath26()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy26);
		
	}
	
	IEnumerator enemyDeath27()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy27);
		
	}
	
	IEnumerator enemyDeath28()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy28);
		
	}
	
	IEnumerator enemyDeath29()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy29);
		
	}
	
	IEnumerator enemyDeath30()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy30);
		
	}
	
	IEnumerator enemyDeath31()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy31);
		
	}
	
	IEnumerator enemyDeath32()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy32);
		
	}
	
	IEnumerator enemyDeath33()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy33);
		
	}
	
	IEnumerator enemyDeath34()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy34);
		
	}
	
	IEnumerator enemyDeath35()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy35);
		
	}
	
	IEnumerator enemyDeath36()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy36);
		
	}
	
	IEnumerator enemyDeath37()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy37);
		
	}
	
	IEnumerator enemyDeath38()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy38);
		
	}
	
	IEnumerator enemyDeath39()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy39);
		
	}
	
	IEnumerator enemyDeath40()
	{
		yield return new WaitForSeconds(3.5f);
		Destroy(Enemy40);
		
	}
	
	/// <summary>
	/// Ends the level. It hides the joystick, buttons and pause button and stops the radar. It then
	/// waits an amount that depends on the scene index and shows the success dialog. The two index
	/// lists share no value, so at most one branch runs. For example, scene 5 waits 1 s,
	/// cross-fades the "LC" animation, waits 3 more seconds and shows the dialog at about 4 s,
	/// while an index in neither list shows it at once.
	/// </summary>
	IEnumerator lvlcomplete()
	{
		// The tiny wait moves the rest of the sequence off the frame that started it.
		yield return new WaitForSeconds(0.01f);
		joystick2.SetActive(false);
		btns.SetActive(false);
		pausebtn.SetActive(false);
		transform.GetComponent<RadarSystem> ().enabled = false;
		if(Application.loadedLevel==3 || Application.loadedLevel==4 || Application.loadedLevel==6 || Application.loadedLevel==7 || Application.loadedLevel==9 || Application.loadedLevel==10 || Application.loadedLevel==13 || Application.loadedLevel==15){
			yield return new WaitForSeconds(2f);
		}
		if(Application.loadedLevel==5 || Application.loadedLevel==8 || Application.loadedLevel==11 || Application.loadedLevel==12 || Application.loadedLevel==14 || Application.loadedLevel==16 || Application.loadedLevel==17){
			yield return new WaitForSeconds(1);
			transform.GetComponent<Animation>().CrossFade("LC");
			yield return new WaitForSeconds(3);
		}
				MainCamera.gameObject.GetComponent<GameDialogs>().Dia_Success ();
				// This freeze must come after every wait above, because WaitForSeconds never
				// finishes while timeScale is 0. Any enemyDeath coroutine still pending also
				// stalls here.
				Time.timeScale = 0;
		
		
	}
	
	/// <summary>
	/// After 0.5 s, spawns one effect at particlesPos, lasting 1 s. The two conditions are exact
	/// opposites, so exactly one runs. If none of the three particles flags is set, chunks2 spawns;
	/// otherwise bloodparticles spawns.
	/// </summary>
	IEnumerator punchparticles()
	{
		yield return new WaitForSeconds(0.5f);
		if(!particles && !particles2 && !particles3){
			clone2 = Instantiate(chunks2,new Vector3(particlesPos.transform.position.x,particlesPos.transform.position.y,particlesPos.transform.position.z),particlesPos.transform.rotation) as GameObject;
			Destroy(clone2,1f);
		}
		if(particles ||  particles2 || particles3){
			clone2 = Instantiate(bloodparticles,new Vector3(particlesPos.transform.position.x,particlesPos.transform.position.y,particlesPos.transform.position.z),particlesPos.transform.rotation) as GameObject;
			Destroy(clone2,1f);
		}
	}
	
	/// <summary>
	/// Same logic as punchparticles, but it spawns at particlesPos1 and keeps the clone in clone21.
	/// </summary>
	IEnumerator punchparticles1()
	{
		yield return new WaitForSeconds(0.5f);
		if(!particles && !particles2 && !particles3){
			clone21 = Instantiate(chunks2,new Vector3(particlesPos1.transform.position.x,particlesPos1.transform.position.y,particlesPos1.transform.position.z),particlesPos1.transform.rotation) as GameObject;
			Destroy(clone21,1f);
		}
		if(particles ||  particles2 || particles3){
			clone21 = Instantiate(bloodparticles,new Vector3(particlesPos1.transform.position.x,particlesPos1.transform.position.y,particlesPos1.transform.position.z),particlesPos1.transform.rotation) as GameObject;
			Destroy(clone21,1f);
		}
	}
	
	/// <summary>
	/// Same again for particlesPos2, stored in clone22.
	/// </summary>
	IEnumerator punchparticles2()
	{
		yield return new WaitForSeconds(0.5f);
		if(!particles && !particles2 && !particles3){
			clone22 = Instantiate(chunks2,new Vector3(particlesPos2.transform.position.x,particlesPos2.transform.position.y,particlesPos2.transform.position.z),particlesPos2.transform.rotation) as GameObject;
			Destroy(clone22,1f);
		}
		if(particles ||  particles2 || particles3){
			clone22 = Instantiate(bloodparticles,new Vector3(particlesPos2.transform.position.x,particlesPos2.transform.position.y,particlesPos2.transform.position.z),particlesPos2.transform.rotation) as GameObject;
			Destroy(clone22,1f);
		}
	}
	
	/// <summary>
	/// Same again for particlesPos3, stored in clone23.
	/// </summary>
	IEnumerator punchparticles3()
	{
		yield return new WaitForSeconds(0.5f);
		if(!particles && !particles2 && !particles3){
			clone23 = Instantiate(chunks2,new Vector3(particlesPos3.transform.position.x,particlesPos3.transform.position.y,particlesPos3.transform.position.z),particlesPos3.transform.rotation) as GameObject;
			Destroy(clone23,1f);
		}
		if(particles || particles2 || particles3){
			clone23 = Instantiate(bloodparticles,new Vector3(particlesPos3.transform.position.x,particlesPos3.transform.position.y,particlesPos3.transform.position.z),particlesPos3.transform.rotation) as GameObject;
			Destroy(clone23,1f);
		}
	}
	
	/// <summary>
	/// Shows the cashadd marker after 0.1 s and adds 10 to the stored "myCash" total. A total of 40
	/// becomes 50, and a missing key counts as 0, so it becomes 10. The marker hides again after 1
	/// s. If two calls overlap, each adds its 10, but the first one's hide can cut the second
	/// marker short.
	/// </summary>
	IEnumerator thingshit()
	{
		yield return new WaitForSeconds(0.1f);
		cashadd.gameObject.SetActive (true);
		PlayerPrefs.SetInt ("myCash",PlayerPrefs.GetInt ("myCash")+10);
		yield return new WaitForSeconds(1f);
		cashadd.gameObject.SetActive (false);
		
	}
	
	/// <summary>
	/// Five seconds after the collision, restarts the hit vehicle's CharterScript and the
	/// tyrerotate on its first four children. The object needs at least four children, each with
	/// tyrerotate, and must still exist at that point, or these calls throw.
	/// </summary>
	IEnumerator TrafficOn(ControllerColliderHit hit){
		
		yield return new WaitForSeconds(5);
		hit.transform.gameObject.GetComponent<CharterScript> ().enabled = true;
		hit.transform.GetChild (0).GetComponent<tyrerotate> ().enabled = true;
		hit.transform.GetChild (1).GetComponent<tyrerotate> ().enabled = true;
		hit.transform.GetChild (2).GetComponent<tyrerotate> ().enabled = true;
		hit.transform.GetChild (3).GetComponent<tyrerotate> ().enabled = true;
	}
	/// <summary>
	/// Same as TrafficOn, for vehicles whose wheels use tyrerotate1 instead.
	/// </summary>
	IEnumerator TrafficOn1(ControllerColliderHit hit){
		
		yield return new WaitForSeconds(5);
		hit.transform.gameObject.GetComponent<CharterScript> ().enabled = true;
		hit.transform.GetChild (0).GetComponent<tyrerotate1> ().enabled = true;
		hit.transform.GetChild (1).GetComponent<tyrerotate1> ().enabled = true;
		hit.transform.GetChild (2).GetComponent<tyrerotate1> ().enabled = true;
		hit.transform.GetChild (3).GetComponent<tyrerotate1> ().enabled = true;
	}
	
	/// <summary>
	/// For citizens, only CharterScript is re-enabled after the 5 second pause; no children are
	/// touched.
	/// </summary>
	IEnumerator CitizensOn(ControllerColliderHit hit){
		
		yield return new WaitForSeconds(5);
		hit.transform.gameObject.GetComponent<CharterScript> ().enabled = true;
		
	}
}
