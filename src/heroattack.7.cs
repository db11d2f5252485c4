/*
 * Runs the follow-through of a kick as a coroutine. After a short pause it walks a fixed list of
 * forty enemy slots in order. For every slot whose object still exists and equals one of the three
 * current target fields, it turns the hero toward that enemy, plays the enemy's hit reaction,
 * waits, switches the enemy to a follow-up clip, raises that slot's counter and plays the hit
 * sound. Most later slots also set a flag on their paired attacking component, and many take a
 * scene-dependent branch that spawns a short-lived blood effect. All waits run inside the one
 * coroutine, so hits on several targets play one after another rather than together. At the end
 * the scene index decides when the hero returns to idle and the four attack buttons are switched
 * back on.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class heroattack : MonoBehaviour {
 
	/// <summary>
	/// Must be started with StartCoroutine; calling it directly only builds the iterator and runs
	/// nothing. Its length is the sum of every wait it reaches, so it grows with the number of
	/// matched slots. For example, a single match on Enemy1 in scene 5 takes 0.1 + 0.4 + 0.8 + 0.3
	/// = 1.6 seconds before the buttons return. If it is started again before finishing, each copy
	/// keeps its own place in the slot list.
	/// </summary>
	IEnumerator kicking1 ()
	{
		// This 0.1 second pause is paid once per kick, before any slot is checked, so the target
		// fields are read as they stand after it. WaitForSeconds counts scaled time, so a time
		// scale of zero holds the whole sequence here and at every later wait.
		yield return new WaitForSeconds (0.1f);

		// Unity's implicit bool on an Object is false both for null and for a destroyed object, so
		// an empty or already removed slot is skipped without touching its transform.
		if (Enemy1) {
	
			// A slot counts as hit only when it is one of the three current targets. The checks
			// are joined by OR, so a slot held by two or all three target fields is still handled
			// just once in this pass.
			if (Enemy == Enemy1 || Enemy_2 == Enemy1 || Enemy_3 == Enemy1) {
			
				// LookAt points the hero's forward axis at the enemy's pivot using the full
				// position, so the hero also tilts when the enemy stands higher or lower.
				this.transform.LookAt (Enemy1.transform.position);
			
				// CrossFade blends into the named clip on the enemy's legacy Animation component
				// rather than cutting to it at once.
				Enemy1.transform.GetComponent<Animation> ().CrossFade ("hit");

				// The hit reaction plays during this wait, and the next slot is not examined until
				// it ends. A second matched target therefore reacts 0.4 seconds after this one.
				yield return new WaitForSeconds (0.4f);

				// Enemy1 goes back to its gunshoot clip after the reaction, not to idle; the later
				// slots that end in idle behave differently.
				Enemy1.transform.GetComponent<Animation> ().CrossFade ("gunshoot");

				// Each slot has its own counter, raised by one for each landed kick; this method
				// only increments it and never reads it.
				eneCounter1 = eneCounter1 + 1;

				// The clip property is set here, but PlayOneShot plays the clip passed as its
				// argument. The assignment only affects later plain Play calls on the same source.
				this.GetComponent<AudioSource> ().clip = hitsound3;

				// PlayOneShot layers the sound over whatever the source is already playing, so
				// kicks in quick succession overlap instead of cutting each other off.
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy2 to Enemy4 repeat the Enemy1 pattern with no attacking flag and no blood effect;
		// only the wait length and the follow-up clip name change.
		if (Enemy2) {
		
			if (Enemy == Enemy2 || Enemy_2 == Enemy2 || Enemy_3 == Enemy2) {
			
				this.transform.LookAt (Enemy2.transform.position);
			
				Enemy2.transform.GetComponent<Animation> ().CrossFade ("hit");
			
				yield return new WaitForSeconds (0.4f);
			
				// When Enemy2 is the only match, it resumes shooting 0.5 seconds after the
				// coroutine starts (0.1 initial pause plus 0.4 reaction).
				Enemy2.transform.GetComponent<Animation> ().CrossFade ("shooting");

				eneCounter2 = eneCounter2 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy3 follows the same steps as Enemy2.
		if (Enemy3) {
		
			if (Enemy == Enemy3 || Enemy_2 == Enemy3 || Enemy_3 == Enemy3) {
			
				this.transform.LookAt (Enemy3.transform.position);
			
				Enemy3.transform.GetComponent<Animation> ().CrossFade ("hit");

				// Enemy3's reaction lasts 0.3 seconds, 0.1 shorter than its neighbours.
				yield return new WaitForSeconds (0.3f);

				Enemy3.transform.GetComponent<Animation> ().CrossFade ("shooting");

				eneCounter3 = eneCounter3 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy4 follows the same steps as the slots above it.
		if (Enemy4) {
		
			if (Enemy == Enemy4 || Enemy_2 == Enemy4 || Enemy_3 == Enemy4) {
			
				this.transform.LookAt (Enemy4.transform.position);
			
				Enemy4.transform.GetComponent<Animation> ().CrossFade ("hit");

				yield return new WaitForSeconds (0.4f);

				// Enemy4 uses shoot, not shooting; the string has to match a clip on this enemy's
				// Animation component for the blend to show.
				Enemy4.transform.GetComponent<Animation> ().CrossFade ("shoot");

				eneCounter4 = eneCounter4 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy5 is the first slot with the scene-dependent blood branch.
		if (Enemy5) {
		
			if (Enemy == Enemy5 || Enemy_2 == Enemy5 || Enemy_3 == Enemy5) {
			
				this.transform.LookAt (Enemy5.transform.position);
			
				// The flag is set before any wait, so it is already raised even if the coroutine
				// stops during the reaction that follows.
				attacking5.firstattack = true;

				// Scene indices 3, 4, 6, 7, 9, 10, 13 and 15 take the blood branch; any other
				// scene takes the plain reaction. The same index list appears in every slot with
				// this branch and again in the closing block, so adding a scene means editing each
				// copy.
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {

					// This extra 0.3 second delay makes the branch last 0.3 + 0.4 = 0.7 seconds
					// per hit, against 0.4 in the plain branch.
					yield return new WaitForSeconds (0.3f);
					// The blood effect appears one unit above the enemy's pivot and takes the
					// enemy's rotation. The clone goes into bloodclone1, a field no other slot
					// writes.
					bloodclone1 = Instantiate (bloodparticles2, new Vector3 (Enemy5.transform.position.x, Enemy5.transform.position.y + 1, Enemy5.transform.position.z), Enemy5.transform.rotation);
					// The delayed Destroy removes the clone one second after it appears, whether
					// or not this coroutine keeps running.
					Destroy (bloodclone1, 1f);
					// Here the hit clip starts after the blood spawns, while the other blood
					// branches start it first. Both steps run in the same frame with no yield
					// between them, so the order does not show.
					Enemy5.transform.GetComponent<Animation> ().CrossFade ("hit");
				
					yield return new WaitForSeconds (0.4f);
				
					// In the blood branch the hero is also set back to idle after each hit, not
					// only in the closing block.
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					// The enemy settles in idle instead of a firing clip.
					Enemy5.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					// Outside the listed scenes there is no blood and no extra delay, and the hero
					// keeps its current clip until the closing block.
					Enemy5.transform.GetComponent<Animation> ().CrossFade ("hit");
				
					yield return new WaitForSeconds (0.4f);

					Enemy5.transform.GetComponent<Animation> ().CrossFade ("idle");

				}

				// The counter rises the same way in both branches. In scene 3, with Enemy5 as the
				// only match, it is reached 0.1 + 0.3 + 0.4 = 0.8 seconds after the coroutine
				// starts.
				eneCounter5 = eneCounter5 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy6 has the same structure as Enemy5 and keeps its blood clone in bloodclone2.
		if (Enemy6) {
			
			if (Enemy == Enemy6 || Enemy_2 == Enemy6 || Enemy_3 == Enemy6) {
				
				this.transform.LookAt (Enemy6.transform.position);

				attacking6.firstattack = true;

				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
				
					yield return new WaitForSeconds (0.3f);
					Enemy6.transform.GetComponent<Animation> ().CrossFade ("hit");
					// As in every blood branch, the effect sits one unit above the pivot and is
					// destroyed after one second.
					bloodclone2 = Instantiate (bloodparticles2, new Vector3 (Enemy6.transform.position.x, Enemy6.transform.position.y + 1, Enemy6.transform.position.z), Enemy6.transform.rotation);
					Destroy (bloodclone2, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy6.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					// The plain branch waits 0.4 seconds and ends with the enemy in idle.
					Enemy6.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy6.transform.GetComponent<Animation> ().CrossFade ("idle");

				}

				eneCounter6 = eneCounter6 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);

			}
		}


		// Enemy7 has no scene branch: it always gets the plain 0.4 second reaction ending in idle.
		// Unlike Enemy1 to Enemy4, it still sets its attacking flag.
		if (Enemy7) {
		
			if (Enemy == Enemy7 || Enemy_2 == Enemy7 || Enemy_3 == Enemy7) {
			
				this.transform.LookAt (Enemy7.transform.position);

				Enemy7.transform.GetComponent<Animation> ().CrossFade ("hit");

				// The flag is set after the hit clip starts here. Both happen before the wait, in
				// the same frame.
				attacking7.firstattack = true;
			
				yield return new WaitForSeconds (0.4f);
			
				Enemy7.transform.GetComponent<Animation> ().CrossFade ("idle");

				eneCounter7 = eneCounter7 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);

			}
		}


		// Enemy8 takes the blood branch and stores its clone in bloodclone3.
		if (Enemy8) {
		
			if (Enemy == Enemy8 || Enemy_2 == Enemy8 || Enemy_3 == Enemy8) {

				this.transform.LookAt (Enemy8.transform.position);

				attacking8.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {

					yield return new WaitForSeconds (0.3f);
					Enemy8.transform.GetComponent<Animation> ().CrossFade ("hit");
					// The clone position is derived from the enemy position at this moment, after
					// the 0.3 second delay, so an enemy that moved meanwhile gets the effect at
					// its new spot.
					bloodclone3 = Instantiate (bloodparticles2, new Vector3 (Enemy8.transform.position.x, Enemy8.transform.position.y + 1, Enemy8.transform.position.z), Enemy8.transform.rotation);
					Destroy (bloodclone3, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy8.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy8.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy8.transform.GetComponent<Animation> ().CrossFade ("idle");

				}

				eneCounter8 = eneCounter8 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy9 takes the blood branch and stores its clone in bloodclone4.
		if (Enemy9) {
		
			if (Enemy == Enemy9 || Enemy_2 == Enemy9 || Enemy_3 == Enemy9) {
			
				this.transform.LookAt (Enemy9.transform.position);

				attacking9.firstattack = true;

				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
				
					yield return new WaitForSeconds (0.3f);
					Enemy9.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone4 = Instantiate (bloodparticles2, new Vector3 (Enemy9.transform.position.x, Enemy9.transform.position.y + 1, Enemy9.transform.position.z), Enemy9.transform.rotation);
					Destroy (bloodclone4, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy9.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy9.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy9.transform.GetComponent<Animation> ().CrossFade ("idle");

				}

				eneCounter9 = eneCounter9 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy10 has no scene branch. It sets its flag and uses a 0.3 second reaction, the
		// shortest of the slots that end in idle with a flag.
		if (Enemy10) {
		
			if (Enemy == Enemy10 || Enemy_2 == Enemy10 || Enemy_3 == Enemy10) {
			
				this.transform.LookAt (Enemy10.transform.position);

				attacking10.firstattack = true;

				Enemy10.transform.GetComponent<Animation> ().CrossFade ("hit");
			
				// When Enemy10 is the only match, it is back in idle 0.4 seconds after the
				// coroutine starts.
				yield return new WaitForSeconds (0.3f);
			
				Enemy10.transform.GetComponent<Animation> ().CrossFade ("idle");

				eneCounter10 = eneCounter10 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy11 and Enemy12 always take the plain 0.4 second reaction with the flag set,
		// whatever the scene.
		if (Enemy11) {
			
			if (Enemy == Enemy11 || Enemy_2 == Enemy11 || Enemy_3 == Enemy11) {
				
				this.transform.LookAt (Enemy11.transform.position);

				Enemy11.transform.GetComponent<Animation> ().CrossFade ("hit");

				attacking11.firstattack = true;

				yield return new WaitForSeconds (0.4f);

				Enemy11.transform.GetComponent<Animation> ().CrossFade ("idle");

				eneCounter11 = eneCounter11 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy12 uses the same plain reaction as Enemy11.
		if (Enemy12) {
		
			if (Enemy == Enemy12 || Enemy_2 == Enemy12 || Enemy_3 == Enemy12) {
			
				this.transform.LookAt (Enemy12.transform.position);

				Enemy12.transform.GetComponent<Animation> ().CrossFade ("hit");

				attacking12.firstattack = true;

				yield return new WaitForSeconds (0.4f);

				Enemy12.transform.GetComponent<Animation> ().CrossFade ("idle");

				eneCounter12 = eneCounter12 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// From Enemy13 to Enemy20 every slot takes the blood branch, using bloodclone5 to
		// bloodclone12. The clone field number is eight below the slot number.
		if (Enemy13) {
		
			if (Enemy == Enemy13 || Enemy_2 == Enemy13 || Enemy_3 == Enemy13) {
			
				this.transform.LookAt (Enemy13.transform.position);

				attacking13.firstattack = true;

				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
				
					yield return new WaitForSeconds (0.3f);
					Enemy13.transform.GetComponent<Animation> ().CrossFade ("hit");
					// For Enemy13 the clone goes into bloodclone5.
					bloodclone5 = Instantiate (bloodparticles2, new Vector3 (Enemy13.transform.position.x, Enemy13.transform.position.y + 1, Enemy13.transform.position.z), Enemy13.transform.rotation);
					Destroy (bloodclone5, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy13.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy13.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy13.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter13 = eneCounter13 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy14 uses bloodclone6.
		if (Enemy14) {
		
			if (Enemy == Enemy14 || Enemy_2 == Enemy14 || Enemy_3 == Enemy14) {
			
				this.transform.LookAt (Enemy14.transform.position);

				attacking14.firstattack = true;

				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
				
					yield return new WaitForSeconds (0.3f);

					Enemy14.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone6 = Instantiate (bloodparticles2, new Vector3 (Enemy14.transform.position.x, Enemy14.transform.position.y + 1, Enemy14.transform.position.z), Enemy14.transform.rotation);
					Destroy (bloodclone6, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy14.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy14.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy14.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter14 = eneCounter14 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy15 uses bloodclone7.
		if (Enemy15) {
		
			if (Enemy == Enemy15 || Enemy_2 == Enemy15 || Enemy_3 == Enemy15) {
			
				this.transform.LookAt (Enemy15.transform.position);

				attacking15.firstattack = true;

				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
				
					yield return new WaitForSeconds (0.3f);

					Enemy15.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone7 = Instantiate (bloodparticles2, new Vector3 (Enemy15.transform.position.x, Enemy15.transform.position.y + 1, Enemy15.transform.position.z), Enemy15.transform.rotation);
					Destroy (bloodclone7, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy15.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy15.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy15.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter15 = eneCounter15 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);

			}
		}


		// Enemy16 uses bloodclone8.
		if (Enemy16) {
		
			if (Enemy == Enemy16 || Enemy_2 == Enemy16 || Enemy_3 == Enemy16) {
			
				this.transform.LookAt (Enemy16.transform.position);

				attacking16.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
				
					yield return new WaitForSeconds (0.3f);
					Enemy16.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone8 = Instantiate (bloodparticles2, new Vector3 (Enemy16.transform.position.x, Enemy16.transform.position.y + 1, Enemy16.transform.position.z), Enemy16.transform.rotation);
					Destroy (bloodclone8, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy16.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy16.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy16.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter16 = eneCounter16 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy17 uses bloodclone9.
		if (Enemy17) {
		
			if (Enemy == Enemy17 || Enemy_2 == Enemy17 || Enemy_3 == Enemy17) {
			
				this.transform.LookAt (Enemy17.transform.position);

				attacking17.firstattack = true;

				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {

					yield return new WaitForSeconds (0.3f);

					Enemy17.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone9 = Instantiate (bloodparticles2, new Vector3 (Enemy17.transform.position.x, Enemy17.transform.position.y + 1, Enemy17.transform.position.z), Enemy17.transform.rotation);
					Destroy (bloodclone9, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy17.transform.GetComponent<Animation> ().CrossFade ("idle");
				} else {

					Enemy17.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy17.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter17 = eneCounter17 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy18 uses bloodclone10.
		if (Enemy18) {
		
			if (Enemy == Enemy18 || Enemy_2 == Enemy18 || Enemy_3 == Enemy18) {
			
				this.transform.LookAt (Enemy18.transform.position);

				attacking18.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {

					yield return new WaitForSeconds (0.3f);

					Enemy18.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone10 = Instantiate (bloodparticles2, new Vector3 (Enemy18.transform.position.x, Enemy18.transform.position.y + 1, Enemy18.transform.position.z), Enemy18.transform.rotation);
					Destroy (bloodclone10, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy18.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy18.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy18.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter18 = eneCounter18 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy19 uses bloodclone11.
		if (Enemy19) {
		
			if (Enemy == Enemy19 || Enemy_2 == Enemy19 || Enemy_3 == Enemy19) {
			
				this.transform.LookAt (Enemy19.transform.position);

				attacking19.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
				
					yield return new WaitForSeconds (0.3f);

					Enemy19.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone11 = Instantiate (bloodparticles2, new Vector3 (Enemy19.transform.position.x, Enemy19.transform.position.y + 1, Enemy19.transform.position.z), Enemy19.transform.rotation);
					Destroy (bloodclone11, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy19.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy19.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy19.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter19 = eneCounter19 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);

			}
		}


		// Enemy20 uses bloodclone12.
		if (Enemy20) {
		
			if (Enemy == Enemy20 || Enemy_2 == Enemy20 || Enemy_3 == Enemy20) {
			
				this.transform.LookAt (Enemy20.transform.position);

				attacking20.firstattack = true;

				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {

					yield return new WaitForSeconds (0.3f);

					Enemy20.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone12 = Instantiate (bloodparticles2, new Vector3 (Enemy20.transform.position.x, Enemy20.transform.position.y + 1, Enemy20.transform.position.z), Enemy20.transform.rotation);
					Destroy (bloodclone12, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy20.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy20.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy20.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter20 = eneCounter20 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy21 and Enemy22 return to the pattern of the first four slots: no attacking flag, no
		// blood, and a firing clip after the reaction.
		if (Enemy21) {
		
			if (Enemy == Enemy21 || Enemy_2 == Enemy21 || Enemy_3 == Enemy21) {
			
				this.transform.LookAt (Enemy21.transform.position);

				Enemy21.transform.GetComponent<Animation> ().CrossFade ("hit");

				// At 0.2 seconds this is one of the shortest reaction waits in the method, shared
				// with Enemy22 and Enemy35 to Enemy40.
				yield return new WaitForSeconds (0.2f);

				Enemy21.transform.GetComponent<Animation> ().CrossFade ("shooting");

				eneCounter21 = eneCounter21 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		if (Enemy22) {
			
			if (Enemy == Enemy22 || Enemy_2 == Enemy22 || Enemy_3 == Enemy22) {
				
				this.transform.LookAt (Enemy22.transform.position);

				Enemy22.transform.GetComponent<Animation> ().CrossFade ("hit");

				yield return new WaitForSeconds (0.2f);

				// Enemy22 uses shoot rather than Enemy21's shooting.
				Enemy22.transform.GetComponent<Animation> ().CrossFade ("shoot");

				eneCounter22 = eneCounter22 + 1;

				this.GetComponent<AudioSource> ().clip = hitsound3;

				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy23 to Enemy30 take the blood branch again, using bloodclone13 to bloodclone20. The
		// clone field number is ten below the slot number.
		if (Enemy23) {
		
			if (Enemy == Enemy23 || Enemy_2 == Enemy23 || Enemy_3 == Enemy23) {
			
				this.transform.LookAt (Enemy23.transform.position);

				attacking23.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
				
					yield return new WaitForSeconds (0.3f);

					Enemy23.transform.GetComponent<Animation> ().CrossFade ("hit");
					// For Enemy23 the clone goes into bloodclone13.
					bloodclone13 = Instantiate (bloodparticles2, new Vector3 (Enemy23.transform.position.x, Enemy23.transform.position.y + 1, Enemy23.transform.position.z), Enemy23.transform.rotation);
					Destroy (bloodclone13, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy23.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy23.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy23.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter23 = eneCounter23 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy24 uses bloodclone14.
		if (Enemy24) {
		
			if (Enemy == Enemy24 || Enemy_2 == Enemy24 || Enemy_3 == Enemy24) {
			
				this.transform.LookAt (Enemy24.transform.position);

				attacking24.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {

					yield return new WaitForSeconds (0.3f);

					Enemy24.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone14 = Instantiate (bloodparticles2, new Vector3 (Enemy24.transform.position.x, Enemy24.transform.position.y + 1, Enemy24.transform.position.z), Enemy24.transform.rotation);
					Destroy (bloodclone14, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy24.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy24.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy24.transform.GetComponent<Animation> ().CrossFade ("idle");

				}

				eneCounter24 = eneCounter24 + 1;
			
				this.GetComponent<AudioSource> ().clip = hitsound3;
			
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy25 uses bloodclone15.
		if (Enemy25) {
		
			if (Enemy == Enemy25 || Enemy_2 == Enemy25 || Enemy_3 == Enemy25) {
			
				this.transform.LookAt (Enemy25.transform.position);

				attacking25.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
				
					yield return new WaitForSeconds (0.3f);

					Enemy25.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone15 = Instantiate (bloodparticles2, new Vector3 (Enemy25.transform.position.x, Enemy25.transform.position.y + 1, Enemy25.transform.position.z), Enemy25.transform.rotation);
					Destroy (bloodclone15, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy25.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy25.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy25.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter25 = eneCounter25 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy26 uses bloodclone16.
		if (Enemy26) {
		
			if (Enemy == Enemy26 || Enemy_2 == Enemy26 || Enemy_3 == Enemy26) {
			
				this.transform.LookAt (Enemy26.transform.position);

				attacking26.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {

					yield return new WaitForSeconds (0.3f);

					Enemy26.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone16 = Instantiate (bloodparticles2, new Vector3 (Enemy26.transform.position.x, Enemy26.transform.position.y + 1, Enemy26.transform.position.z), Enemy26.transform.rotation);
					Destroy (bloodclone16, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy26.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy26.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy26.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter26 = eneCounter26 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy27 uses bloodclone17.
		if (Enemy27) {
		
			if (Enemy == Enemy27 || Enemy_2 == Enemy27 || Enemy_3 == Enemy27) {
			
				this.transform.LookAt (Enemy27.transform.position);

				attacking27.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {

					yield return new WaitForSeconds (0.3f);

					Enemy27.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone17 = Instantiate (bloodparticles2, new Vector3 (Enemy27.transform.position.x, Enemy27.transform.position.y + 1, Enemy27.transform.position.z), Enemy27.transform.rotation);
					Destroy (bloodclone17, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy27.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy27.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy27.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter27 = eneCounter27 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy28 uses bloodclone18.
		if (Enemy28) {
		
			if (Enemy == Enemy28 || Enemy_2 == Enemy28 || Enemy_3 == Enemy28) {
			
				this.transform.LookAt (Enemy28.transform.position);

				attacking28.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {

					yield return new WaitForSeconds (0.3f);

					Enemy28.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone18 = Instantiate (bloodparticles2, new Vector3 (Enemy28.transform.position.x, Enemy28.transform.position.y + 1, Enemy28.transform.position.z), Enemy28.transform.rotation);
					Destroy (bloodclone18, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy28.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy28.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy28.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter28 = eneCounter28 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy29 uses bloodclone19.
		if (Enemy29) {
		
			if (Enemy == Enemy29 || Enemy_2 == Enemy29 || Enemy_3 == Enemy29) {
			
				this.transform.LookAt (Enemy29.transform.position);

				attacking29.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
				
					yield return new WaitForSeconds (0.3f);
					Enemy29.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone19 = Instantiate (bloodparticles2, new Vector3 (Enemy29.transform.position.x, Enemy29.transform.position.y + 1, Enemy29.transform.position.z), Enemy29.transform.rotation);
					Destroy (bloodclone19, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy29.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy29.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy29.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter29 = eneCounter29 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy30 uses bloodclone20, the last blood clone field in this method.
		if (Enemy30) {
		
			if (Enemy == Enemy30 || Enemy_2 == Enemy30 || Enemy_3 == Enemy30) {
			
				this.transform.LookAt (Enemy30.transform.position);

				attacking30.firstattack = true;
			
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {

					yield return new WaitForSeconds (0.3f);

					Enemy30.transform.GetComponent<Animation> ().CrossFade ("hit");
					bloodclone20 = Instantiate (bloodparticles2, new Vector3 (Enemy30.transform.position.x, Enemy30.transform.position.y + 1, Enemy30.transform.position.z), Enemy30.transform.rotation);
					Destroy (bloodclone20, 1f);
					yield return new WaitForSeconds (0.4f);
				
					this.transform.GetComponent<Animation> ().CrossFade ("idle");
					Enemy30.transform.GetComponent<Animation> ().CrossFade ("idle");

				} else {

					Enemy30.transform.GetComponent<Animation> ().CrossFade ("hit");

					yield return new WaitForSeconds (0.4f);

					Enemy30.transform.GetComponent<Animation> ().CrossFade ("idle");

				}
			
				eneCounter30 = eneCounter30 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy31 to Enemy34 have no scene branch: each sets its flag and takes the plain 0.4
		// second reaction ending in idle.
		if (Enemy31) {
		
			if (Enemy == Enemy31 || Enemy_2 == Enemy31 || Enemy_3 == Enemy31) {
			
				this.transform.LookAt (Enemy31.transform.position);

				Enemy31.transform.GetComponent<Animation> ().CrossFade ("hit");

				attacking31.firstattack = true;
			
				yield return new WaitForSeconds (0.4f);
			
				Enemy31.transform.GetComponent<Animation> ().CrossFade ("idle");

				eneCounter31 = eneCounter31 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		if (Enemy32) {
		
			if (Enemy == Enemy32 || Enemy_2 == Enemy32 || Enemy_3 == Enemy32) {
			
				this.transform.LookAt (Enemy32.transform.position);

				// Enemy32 sets its flag before starting the hit clip. Both happen in the same
				// frame, before the wait.
				attacking32.firstattack = true;
			
				Enemy32.transform.GetComponent<Animation> ().CrossFade ("hit");

				yield return new WaitForSeconds (0.4f);

				Enemy32.transform.GetComponent<Animation> ().CrossFade ("idle");

				eneCounter32 = eneCounter32 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		if (Enemy33) {
		
			if (Enemy == Enemy33 || Enemy_2 == Enemy33 || Enemy_3 == Enemy33) {
			
				this.transform.LookAt (Enemy33.transform.position);

				Enemy33.transform.GetComponent<Animation> ().CrossFade ("hit");

				attacking33.firstattack = true;
			
				yield return new WaitForSeconds (0.4f);
			
				Enemy33.transform.GetComponent<Animation> ().CrossFade ("idle");

				eneCounter33 = eneCounter33 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		if (Enemy34) {
		
			if (Enemy == Enemy34 || Enemy_2 == Enemy34 || Enemy_3 == Enemy34) {
			
				this.transform.LookAt (Enemy34.transform.position);

				Enemy34.transform.GetComponent<Animation> ().CrossFade ("hit");

				attacking34.firstattack = true;
			
				yield return new WaitForSeconds (0.4f);

				Enemy34.transform.GetComponent<Animation> ().CrossFade ("idle");

				eneCounter34 = eneCounter34 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy35 sets no flag and uses a 0.2 second reaction. It is the only slot from 35 to 40
		// that ends in idle rather than a firing clip.
		if (Enemy35) {
		
			if (Enemy == Enemy35 || Enemy_2 == Enemy35 || Enemy_3 == Enemy35) {
			
				this.transform.LookAt (Enemy35.transform.position);

				Enemy35.transform.GetComponent<Animation> ().CrossFade ("hit");

				yield return new WaitForSeconds (0.2f);

				Enemy35.transform.GetComponent<Animation> ().CrossFade ("idle");

				eneCounter35 = eneCounter35 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// Enemy36 to Enemy40 follow the Enemy21 pattern: no flag, no blood, a 0.2 second reaction,
		// then shooting or shoot.
		if (Enemy36) {
		
			if (Enemy == Enemy36 || Enemy_2 == Enemy36 || Enemy_3 == Enemy36) {
			
				this.transform.LookAt (Enemy36.transform.position);

				Enemy36.transform.GetComponent<Animation> ().CrossFade ("hit");

				yield return new WaitForSeconds (0.2f);

				Enemy36.transform.GetComponent<Animation> ().CrossFade ("shooting");

				eneCounter36 = eneCounter36 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		if (Enemy37) {
		
			if (Enemy == Enemy37 || Enemy_2 == Enemy37 || Enemy_3 == Enemy37) {
			
				this.transform.LookAt (Enemy37.transform.position);

				Enemy37.transform.GetComponent<Animation> ().CrossFade ("hit");

				yield return new WaitForSeconds (0.2f);

				Enemy37.transform.GetComponent<Animation> ().CrossFade ("shooting");

				eneCounter37 = eneCounter37 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		if (Enemy38) {
		
			if (Enemy == Enemy38 || Enemy_2 == Enemy38 || Enemy_3 == Enemy38) {
			
				this.transform.LookAt (Enemy38.transform.position);

				Enemy38.transform.GetComponent<Animation> ().CrossFade ("hit");

				yield return new WaitForSeconds (0.2f);

				// Enemy38 and Enemy40 use shoot; Enemy36, Enemy37 and Enemy39 use shooting.
				Enemy38.transform.GetComponent<Animation> ().CrossFade ("shoot");

				eneCounter38 = eneCounter38 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}



		if (Enemy39) {
		
			if (Enemy == Enemy39 || Enemy_2 == Enemy39 || Enemy_3 == Enemy39) {
			
				this.transform.LookAt (Enemy39.transform.position);

				Enemy39.transform.GetComponent<Animation> ().CrossFade ("hit");

				yield return new WaitForSeconds (0.2f);

				Enemy39.transform.GetComponent<Animation> ().CrossFade ("shooting");

				eneCounter39 = eneCounter39 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		if (Enemy40) {
		
			if (Enemy == Enemy40 || Enemy_2 == Enemy40 || Enemy_3 == Enemy40) {
			
				this.transform.LookAt (Enemy40.transform.position);

				Enemy40.transform.GetComponent<Animation> ().CrossFade ("hit");

				yield return new WaitForSeconds (0.2f);

				Enemy40.transform.GetComponent<Animation> ().CrossFade ("shoot");

				eneCounter40 = eneCounter40 + 1;
				
				this.GetComponent<AudioSource> ().clip = hitsound3;
				
				this.GetComponent<AudioSource> ().PlayOneShot (hitsound3);
			}
		}


		// This closing block covers the blood-branch scenes and adds 0.7 seconds in all. In scene
		// 3, with one hit on Enemy5, the buttons return at 0.1 + 0.7 + 0.4 + 0.3 = 1.5 seconds.
		// With no matched slot, they return at 0.1 + 0.4 + 0.3 = 0.8 seconds.
		if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
			yield return new WaitForSeconds (0.4f);
			// Whatever the slots left the hero playing, it settles in idle before the buttons come
			// back.
			this.transform.GetComponent<Animation> ().CrossFade ("idle");
			yield return new WaitForSeconds (0.3f);
			// All four attack buttons are switched on together. This method never switches them
			// off. If the hero's object is deactivated mid-sequence, Unity stops the coroutine and
			// these lines do not run.
			punchBtn.SetActive (true);
			kickbtn.SetActive (true);
			punchbtn2.SetActive (true);
			kickbtn2.SetActive (true);
		}
		// The second list covers scenes 5, 8, 11, 12, 14, 16 and 17 and waits 0.8 seconds before
		// idling. The two lists share no index, so at most one closing block runs. Any other
		// scene, such as index 0 to 2 or above 17, skips both blocks and leaves the hero's clip
		// and the buttons unchanged.
		if (Application.loadedLevel == 5 || Application.loadedLevel == 8 || Application.loadedLevel == 11 || Application.loadedLevel == 12 || Application.loadedLevel == 14 || Application.loadedLevel == 16 || Application.loadedLevel == 17) {
			// In scene 8, with only Enemy21 matched, the buttons return at 0.1 + 0.2 + 0.8 + 0.3 =
			// 1.4 seconds.
			yield return new WaitForSeconds (0.8f);
			this.transform.GetComponent<Animation> ().CrossFade ("idle");
			yield return new WaitForSeconds (0.3f);
			// These buttons are re-enabled in the same order as in the first closing block, all
			// within one frame.
			punchBtn.SetActive (true);
			kickbtn.SetActive (true);
			punchbtn2.SetActive (true);
			kickbtn2.SetActive (true);
		}
	}
}
