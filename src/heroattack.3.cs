/*
 * Handles what happens when the hero's CharacterController touches things, and the four attack
 * buttons. OnControllerColliderHit acts on the hit collider's tag: it kicks loose objects away, or
 * freezes traffic and pedestrians and hands them to coroutines. In scene 14 it also uses named
 * trigger colliders to switch on enemy attack scripts. Each button handler hides all four attack
 * buttons, sets aniControl, and cross-fades one clip at 1.5x speed. It then plays hitsound and
 * starts a coroutine by name, plus a particle coroutine in seven listed scenes.
 */
using UnityEngine;

public partial class heroattack : MonoBehaviour {

	void OnControllerColliderHit(ControllerColliderHit hit){

		
		if(hit.collider.tag == "things"){
			aniControl=true;
			transform.GetComponent<Animation>().CrossFade("kick");

			GetComponent<AudioSource>().clip = hurdlesound;
			GetComponent<AudioSource>().PlayOneShot(hurdlesound);
			
			// The pushed object must have a Rigidbody. The force of 500 is applied along the
			// hero's facing direction, so the object flies forward from the kick.
			hit.transform.gameObject.GetComponent<Rigidbody>().AddForce(transform.forward * 500);
			StartCoroutine("thingshit");
		}
		// Checking CharterScript.enabled means each vehicle is handled once. Once it is disabled
		// below, later contacts skip it until something turns it back on. The && makes
		// GetComponent run only for objects with this tag.
		if (hit.collider.tag == "traffic" && hit.transform.gameObject.GetComponent<CharterScript>().enabled)
		{
			print (hit.collider.name+" Hit with You");
			
			
			hit.transform.gameObject.GetComponent<CharterScript>().enabled = false;
			// Children 0 to 3 must each carry a tyrerotate component, or the .enabled access fails
			// on null.
			hit.transform.GetChild(0).GetComponent<tyrerotate> ().enabled = false;
			hit.transform.GetChild(1).GetComponent<tyrerotate> ().enabled = false;
			hit.transform.GetChild(2).GetComponent<tyrerotate> ().enabled = false;
			hit.transform.GetChild(3).GetComponent<tyrerotate> ().enabled = false;
			// The collision data is passed as the single argument that string-based StartCoroutine
			// allows.
			StartCoroutine("TrafficOn",hit);

		}
		// This is the same freeze as "traffic", but for vehicles whose wheels use tyrerotate1.
		if (hit.collider.tag == "traffic1" && hit.transform.gameObject.GetComponent<CharterScript>().enabled)
		{
			print (hit.collider.name+" Hit with You");
			
			
			hit.transform.gameObject.GetComponent<CharterScript>().enabled = false;
			hit.transform.GetChild(0).GetComponent<tyrerotate1> ().enabled = false;
			hit.transform.GetChild(1).GetComponent<tyrerotate1> ().enabled = false;
			hit.transform.GetChild(2).GetComponent<tyrerotate1> ().enabled = false;
			hit.transform.GetChild(3).GetComponent<tyrerotate1> ().enabled = false;
			
			StartCoroutine("TrafficOn1",hit);
			
		}
		if (hit.collider.tag == "walkers" && hit.transform.gameObject.GetComponent<CharterScript>().enabled){
			print (hit.collider.name+" Hit with You");
			hit.transform.gameObject.GetComponent<CharterScript>().enabled = false;
			StartCoroutine("CitizensOn",hit);
		}
		// loadedLevel is the scene's build index, so this block runs only in the scene at index
		// 14.
		if (Application.loadedLevel == 14) {

			if (hit.collider.name == "EntCol") {
				// Deactivating the trigger object stops the same contact from enabling the enemies
				// again.
				hit.collider.gameObject.SetActive (false);
				Enemy10.GetComponent<attacking10> ().enabled = true;
				Enemy12.GetComponent<attacking12> ().enabled = true;
				Enemy31.GetComponent<attacking31> ().enabled = true;
				Enemy33.GetComponent<attacking33> ().enabled = true;



		
			}
			if (hit.collider.name == "EntCol 2") {
				hit.collider.gameObject.SetActive (false);
				Enemy7.GetComponent<attacking7> ().enabled = true;
				Enemy11.GetComponent<attacking11> ().enabled = true;



				
			}

		}
	
	}
	
	public void punchButton(){
		// Only the particle effect depends on the scene. The animation, sound and punch coroutine
		// below run in every scene.
		if (Application.loadedLevel == 5 || Application.loadedLevel == 8 || Application.loadedLevel == 11 || Application.loadedLevel == 12 || 
			Application.loadedLevel == 14 || Application.loadedLevel == 16 || Application.loadedLevel == 17) {
			StartCoroutine ("punchparticles");
		}
		aniControl = true;
		print("PunchPress");
		// All four attack buttons are hidden, so none can be pressed again until something
		// reactivates them.
		punchBtn.SetActive(false);
		kickbtn.SetActive(false);
		punchbtn2.SetActive(false);
		kickbtn2.SetActive(false);
		transform.GetComponent<Animation>().CrossFade("punch");
		anim = transform.GetComponent<Animation>();
		// The speed is set on the AnimationState, so it still applies to the clip the cross-fade
		// has just started.
		anim["punch"].speed = 1.5f;
		GetComponent<AudioSource>().clip = hitsound;
		GetComponent<AudioSource>().PlayOneShot(hitsound);
		StartCoroutine("puncing");
	}
	
	/// <summary>
	/// This is the same sequence as punchButton, using the "attack1" clip, punchparticles1 and
	/// puncing1.
	/// </summary>
	public void punchButton1(){
		aniControl=true;
		print("PunchPress");
		punchBtn.SetActive(false);
		kickbtn.SetActive(false);
		punchbtn2.SetActive(false);
		kickbtn2.SetActive(false);
		transform.GetComponent<Animation>().CrossFade("attack1");
		anim = transform.GetComponent<Animation>();
		anim["attack1"].speed = 1.5f;
		GetComponent<AudioSource>().clip = hitsound;
		GetComponent<AudioSource>().PlayOneShot(hitsound);
		if (Application.loadedLevel == 5 || Application.loadedLevel == 8 || Application.loadedLevel == 11 || Application.loadedLevel == 12 || 
			Application.loadedLevel == 14 || Application.loadedLevel == 16 || Application.loadedLevel == 17) {
			StartCoroutine ("punchparticles1");
		}
		StartCoroutine("puncing1");

	}
	
	/// <summary>
	/// Kick variant that uses "attack2", punchparticles2 and kicking.
	/// </summary>
	public void kickButton(){
		aniControl=true;
		print("PunchPress");
		punchBtn.SetActive(false);
		kickbtn.SetActive(false);
		punchbtn2.SetActive(false);
		kickbtn2.SetActive(false);
		transform.GetComponent<Animation>().CrossFade("attack2");
		anim = transform.GetComponent<Animation>();
		anim["attack2"].speed = 1.5f;
		GetComponent<AudioSource>().clip = hitsound;
		GetComponent<AudioSource>().PlayOneShot(hitsound);
		if (Application.loadedLevel == 5 || Application.loadedLevel == 8 || Application.loadedLevel == 11 || Application.loadedLevel == 12 || 
			Application.loadedLevel == 14 || Application.loadedLevel == 16 || Application.loadedLevel == 17) {
			StartCoroutine ("punchparticles2");
		}
		StartCoroutine("kicking");

	}
	
	
	/// <summary>
	/// Second kick variant that uses "attack4", punchparticles3 and kicking1.
	/// </summary>
	public void kickButton1(){
		aniControl=true;
		print("PunchPress");
		punchBtn.SetActive(false);
		kickbtn.SetActive(false);
		punchbtn2.SetActive(false);
		kickbtn2.SetActive(false);
		transform.GetComponent<Animation>().CrossFade("attack4");
		anim = transform.GetComponent<Animation>();
		anim["attack4"].speed = 1.5f;
		GetComponent<AudioSource>().clip = hitsound;
		GetComponent<AudioSource>().PlayOneShot(hitsound);
		if (Application.loadedLevel == 5 || Application.loadedLevel == 8 || Application.loadedLevel == 11 || Application.loadedLevel == 12 || 
			Application.loadedLevel == 14 || Application.loadedLevel == 16 || Application.loadedLevel == 17) {
			StartCoroutine ("punchparticles3");
		}
		print("PunchPress");
		StartCoroutine("kicking1");
	}
	
	
	
}
