/*
 * Resolves one strike by the hero against whichever enemies are currently its targets. The
 * coroutine kicking walks the forty slots Enemy1 to Enemy40 in a fixed order. For each slot that
 * holds a live object equal to Enemy, Enemy_2 or Enemy_3, it turns the hero toward that enemy,
 * plays the enemy's hit reaction, raises that slot's eneCounter field and plays hitsound3. A
 * matched slot finishes all of its own waits before the next slot is checked, so several targets
 * are handled one after another rather than together. After the last slot, the hero is eased into
 * idle and the four attack buttons are shown again.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class heroattack : MonoBehaviour
{

	/// <summary>
	/// The waits only pause anything when this runs as a Unity coroutine through StartCoroutine;
	/// each yield hands control back to Unity and resumes once the time has passed. The total
	/// running time is the sum of every wait actually reached. With no match, 0.1 + 0.5 + 0.3 = 0.9
	/// seconds pass. With one match on a plain slot such as Enemy7, 0.1 + 0.4 + 0.5 + 0.3 = 1.3
	/// seconds pass. With one match on Enemy5 in one of the listed scenes, 0.1 + 0.3 + 0.4 + 0.5 +
	/// 0.3 = 1.6 seconds pass.
	/// </summary>
	IEnumerator kicking ()
	{
		// This is a short lead-in before any slot is tested. The slots are not all read at the
		// same moment: each later slot is tested only after every earlier matched slot has
		// finished its waits. A change to Enemy, Enemy_2 or Enemy_3 made during those waits
		// therefore changes which later slots match.
		yield return new WaitForSeconds (.1f);
		// Unity's implicit bool on an object is false for null and also for an object that has
		// been destroyed, so empty or removed slots are skipped without any of their components
		// being touched.
		if (Enemy1) {
			// A slot reacts only if it is one of the three current targets. If Enemy, Enemy_2 and
			// Enemy_3 all point at this same object, it still reacts once, because each slot is
			// visited once per call. Two targets held in different slots each get their own full
			// pass, one after the other.
			if (Enemy == Enemy1 || Enemy_2 == Enemy1 || Enemy_3 == Enemy1) {
				// LookAt rotates the whole hero transform so its forward axis points at the
				// enemy's pivot. If the two stand at different heights, this also tilts the hero
				// up or down.
				gameObject.transform.LookAt (Enemy1.transform.position);
				// CrossFade blends the enemy's legacy Animation component toward the clip named
				// hit over the default fade time, rather than cutting to it.
				Enemy1.transform.GetComponent<Animation>().CrossFade ("hit");
				// This pause lets the hit reaction show before the enemy is switched to another
				// clip. Because it sits inside the slot's block, it also delays every later slot
				// by 0.4 seconds.
				yield return new WaitForSeconds (0.4f);
				// After the hit, slot 1 blends back to gunshoot rather than idle, so this enemy
				// returns straight to that clip.
				Enemy1.transform.GetComponent<Animation>().CrossFade ("gunshoot");
				// Adds exactly one per matched pass. Nothing in this method ever lowers or resets
				// it.
				eneCounter1++;
				// The clip is stored on the AudioSource and also passed to PlayOneShot, so a later
				// plain Play on this source would also use hitsound3. PlayOneShot layers the sound
				// over any that is still playing. When several slots match in a row, each one adds
				// its own copy.
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 2 follows the same pattern as slot 1 and sets no attacking flag.
		if (Enemy2) {
			if (Enemy == Enemy2 || Enemy_2 == Enemy2 || Enemy_3 == Enemy2) {
				gameObject.transform.LookAt (Enemy2.transform.position);
				Enemy2.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				// Slot 2 blends back to shooting instead of gunshoot.
				Enemy2.transform.GetComponent<Animation>().CrossFade ("shooting");
				eneCounter2++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 3 has the same shape as slots 1 and 2.
		if (Enemy3) {
			if (Enemy == Enemy3 || Enemy_2 == Enemy3 || Enemy_3 == Enemy3) {
				gameObject.transform.LookAt (Enemy3.transform.position);
				Enemy3.transform.GetComponent<Animation>().CrossFade ("hit");
				// Slot 3 pauses only 0.3 seconds, so a match here adds 0.1 seconds less to the
				// total than slots 1 and 2 do.
				yield return new WaitForSeconds (0.3f);
				Enemy3.transform.GetComponent<Animation>().CrossFade ("shooting");
				eneCounter3++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 4 is the last of the opening slots that have no attacking flag and no scene check.
		if (Enemy4) {
			if (Enemy == Enemy4 || Enemy_2 == Enemy4 || Enemy_3 == Enemy4) {
				gameObject.transform.LookAt (Enemy4.transform.position);
				Enemy4.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				// Slot 4 returns to the clip named shoot, a third variant next to gunshoot and
				// shooting.
				Enemy4.transform.GetComponent<Animation>().CrossFade ("shoot");
				eneCounter4++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// From slot 5 on, most slots also flag their attacking component and split on the loaded
		// scene.
		if (Enemy5) {
			if (Enemy == Enemy5 || Enemy_2 == Enemy5 || Enemy_3 == Enemy5) {
				gameObject.transform.LookAt (Enemy5.transform.position);
				// firstattack is set as soon as the slot matches, before any wait. It is therefore
				// already true while the reaction below is still playing out. This method only
				// ever sets it to true and never clears it.
				attacking5.firstattack = true;
				// Application.loadedLevel is the build index of the loaded scene. Only indices 3,
				// 4, 6, 7, 9, 10, 13 and 15 take this branch. For example, in scene 4 this slot
				// spends 0.3 + 0.4 = 0.7 seconds, while in scene 5 it spends only 0.4.
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					// This lead-in exists only in the listed scenes and delays both the spawned
					// copy and the hit clip.
					yield return new WaitForSeconds (.3f);
					// Creates a copy of bloodparticles2 one unit above the enemy's pivot, using
					// the enemy's rotation, and keeps that copy in bloodclone1.
					bloodclone1 = Instantiate (bloodparticles2, new Vector3 (Enemy5.transform.position.x, Enemy5.transform.position.y + 1, Enemy5.transform.position.z), Enemy5.transform.rotation);
					// The 1-second delay schedules the copy for removal while the coroutine moves
					// on, so no later code is needed to remove it.
					Destroy (bloodclone1, 1f);
					// In this slot the copy is spawned before the hit clip starts. Slots 6 onward
					// start the hit clip first and then spawn the copy.
					Enemy5.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					// Only this branch sends the hero to idle here. The other branch leaves the
					// hero's clip unchanged until the end of the method.
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy5.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					// Outside the listed scenes there is no lead-in and no spawned copy, only the
					// hit clip and a 0.4-second wait.
					Enemy5.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy5.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				// The counter and the sound come after either branch, at the end of the reaction
				// rather than with the hit itself.
				eneCounter5++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 6 repeats slot 5's flag-and-scene pattern.
		if (Enemy6) {
			if (Enemy == Enemy6 || Enemy_2 == Enemy6 || Enemy_3 == Enemy6) {
				gameObject.transform.LookAt (Enemy6.transform.position);
				// attacking6 is flagged before the scene check, so the flag is set in every scene.
				attacking6.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy6.transform.GetComponent<Animation>().CrossFade ("hit");
					// Each slot stores its copy in its own field: slot 6 in bloodclone2, and so on
					// up to slot 30 in bloodclone20. A field is replaced only when the same slot
					// is struck again.
					bloodclone2 = Instantiate (bloodparticles2, new Vector3 (Enemy6.transform.position.x, Enemy6.transform.position.y + 1, Enemy6.transform.position.z), Enemy6.transform.rotation);
					Destroy (bloodclone2, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy6.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					// As in slot 5, the plain branch leaves the hero's own animation alone.
					Enemy6.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy6.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter6++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 7 sets its flag but never checks the scene. It always plays hit, waits 0.4 seconds
		// and returns to idle, whichever scene is loaded.
		if (Enemy7) {
			if (Enemy == Enemy7 || Enemy_2 == Enemy7 || Enemy_3 == Enemy7) {
				gameObject.transform.LookAt (Enemy7.transform.position);
				attacking7.firstattack = true;
				Enemy7.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy7.transform.GetComponent<Animation>().CrossFade ("idle");
				eneCounter7++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 8 takes the scene-dependent branch again.
		if (Enemy8) {
			if (Enemy == Enemy8 || Enemy_2 == Enemy8 || Enemy_3 == Enemy8) {
				gameObject.transform.LookAt (Enemy8.transform.position);
				attacking8.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy8.transform.GetComponent<Animation>().CrossFade ("hit");
					// This copy goes into bloodclone3, because slot 7 spawns nothing and uses no
					// clone field.
					bloodclone3 = Instantiate (bloodparticles2, new Vector3 (Enemy8.transform.position.x, Enemy8.transform.position.y + 1, Enemy8.transform.position.z), Enemy8.transform.rotation);
					Destroy (bloodclone3, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy8.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy8.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy8.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter8++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 9 has the same scene split as slot 8.
		if (Enemy9) {
			if (Enemy == Enemy9 || Enemy_2 == Enemy9 || Enemy_3 == Enemy9) {
				gameObject.transform.LookAt (Enemy9.transform.position);
				attacking9.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy9.transform.GetComponent<Animation>().CrossFade ("hit");
					// The y + 1 offset puts the copy one unit higher. For example, an enemy at (2,
					// 0, 5) gets its copy at (2, 1, 5), with the enemy's rotation.
					bloodclone4 = Instantiate (bloodparticles2, new Vector3 (Enemy9.transform.position.x, Enemy9.transform.position.y + 1, Enemy9.transform.position.z), Enemy9.transform.rotation);
					Destroy (bloodclone4, 1f);
					yield return new WaitForSeconds (0.4f);
					// The hero's idle starts together with the enemy's idle, after the combined
					// 0.7 seconds of this branch.
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy9.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy9.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy9.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter9++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 10 has no scene split, like slot 7.
		if (Enemy10) {
			if (Enemy == Enemy10 || Enemy_2 == Enemy10 || Enemy_3 == Enemy10) {
				gameObject.transform.LookAt (Enemy10.transform.position);
				attacking10.firstattack = true;
				Enemy10.transform.GetComponent<Animation>().CrossFade ("hit");
				// Slot 10 waits 0.3 seconds, 0.1 less than slot 7, so its reaction is shorter.
				yield return new WaitForSeconds (.3f);
				Enemy10.transform.GetComponent<Animation>().CrossFade ("idle");
				eneCounter10++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slots 11 and 12 match slot 7 exactly: flag, hit, 0.4 seconds, then idle, in every scene.
		if (Enemy11) {
			if (Enemy == Enemy11 || Enemy_2 == Enemy11 || Enemy_3 == Enemy11) {
				gameObject.transform.LookAt (Enemy11.transform.position);
				attacking11.firstattack = true;
				Enemy11.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy11.transform.GetComponent<Animation>().CrossFade ("idle");
				eneCounter11++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 12 has the same fixed 0.4-second reaction as slot 11.
		if (Enemy12) {
			if (Enemy == Enemy12 || Enemy_2 == Enemy12 || Enemy_3 == Enemy12) {
				gameObject.transform.LookAt (Enemy12.transform.position);
				attacking12.firstattack = true;
				Enemy12.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy12.transform.GetComponent<Animation>().CrossFade ("idle");
				eneCounter12++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slots 13 through 20 all use the scene-dependent branch.
		if (Enemy13) {
			if (Enemy == Enemy13 || Enemy_2 == Enemy13 || Enemy_3 == Enemy13) {
				gameObject.transform.LookAt (Enemy13.transform.position);
				attacking13.firstattack = true;
				// This condition repeats the same eight-scene list word for word. Changing which
				// scenes spawn the copy means editing every copy of this condition.
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy13.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 13 stores its copy in bloodclone5.
					bloodclone5 = Instantiate (bloodparticles2, new Vector3 (Enemy13.transform.position.x, Enemy13.transform.position.y + 1, Enemy13.transform.position.z), Enemy13.transform.rotation);
					Destroy (bloodclone5, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy13.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy13.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy13.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter13++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 14 has the same structure as slot 13.
		if (Enemy14) {
			if (Enemy == Enemy14 || Enemy_2 == Enemy14 || Enemy_3 == Enemy14) {
				gameObject.transform.LookAt (Enemy14.transform.position);
				attacking14.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy14.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 14 uses bloodclone6 for its spawned copy.
					bloodclone6 = Instantiate (bloodparticles2, new Vector3 (Enemy14.transform.position.x, Enemy14.transform.position.y + 1, Enemy14.transform.position.z), Enemy14.transform.rotation);
					Destroy (bloodclone6, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy14.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy14.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy14.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter14++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 15 has the same structure as slot 13.
		if (Enemy15) {
			if (Enemy == Enemy15 || Enemy_2 == Enemy15 || Enemy_3 == Enemy15) {
				gameObject.transform.LookAt (Enemy15.transform.position);
				attacking15.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy15.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 15 uses bloodclone7 for its spawned copy.
					bloodclone7 = Instantiate (bloodparticles2, new Vector3 (Enemy15.transform.position.x, Enemy15.transform.position.y + 1, Enemy15.transform.position.z), Enemy15.transform.rotation);
					Destroy (bloodclone7, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy15.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy15.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy15.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter15++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 16 has the same structure as slot 13.
		if (Enemy16) {
			if (Enemy == Enemy16 || Enemy_2 == Enemy16 || Enemy_3 == Enemy16) {
				gameObject.transform.LookAt (Enemy16.transform.position);
				attacking16.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy16.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 16 uses bloodclone8 for its spawned copy.
					bloodclone8 = Instantiate (bloodparticles2, new Vector3 (Enemy16.transform.position.x, Enemy16.transform.position.y + 1, Enemy16.transform.position.z), Enemy16.transform.rotation);
					Destroy (bloodclone8, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy16.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy16.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy16.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter16++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 17 has the same structure as slot 13.
		if (Enemy17) {
			if (Enemy == Enemy17 || Enemy_2 == Enemy17 || Enemy_3 == Enemy17) {
				gameObject.transform.LookAt (Enemy17.transform.position);
				attacking17.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy17.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 17 uses bloodclone9 for its spawned copy.
					bloodclone9 = Instantiate (bloodparticles2, new Vector3 (Enemy17.transform.position.x, Enemy17.transform.position.y + 1, Enemy17.transform.position.z), Enemy17.transform.rotation);
					Destroy (bloodclone9, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy17.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy17.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy17.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter17++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 18 has the same structure as slot 13.
		if (Enemy18) {
			if (Enemy == Enemy18 || Enemy_2 == Enemy18 || Enemy_3 == Enemy18) {
				gameObject.transform.LookAt (Enemy18.transform.position);
				attacking18.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy18.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 18 uses bloodclone10 for its spawned copy.
					bloodclone10 = Instantiate (bloodparticles2, new Vector3 (Enemy18.transform.position.x, Enemy18.transform.position.y + 1, Enemy18.transform.position.z), Enemy18.transform.rotation);
					Destroy (bloodclone10, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy18.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy18.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy18.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter18++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 19 has the same structure as slot 13.
		if (Enemy19) {
			if (Enemy == Enemy19 || Enemy_2 == Enemy19 || Enemy_3 == Enemy19) {
				gameObject.transform.LookAt (Enemy19.transform.position);
				attacking19.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy19.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 19 uses bloodclone11 for its spawned copy.
					bloodclone11 = Instantiate (bloodparticles2, new Vector3 (Enemy19.transform.position.x, Enemy19.transform.position.y + 1, Enemy19.transform.position.z), Enemy19.transform.rotation);
					Destroy (bloodclone11, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy19.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy19.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy19.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter19++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 20 is the last of the run of flagged slots that began at slot 5.
		if (Enemy20) {
			if (Enemy == Enemy20 || Enemy_2 == Enemy20 || Enemy_3 == Enemy20) {
				gameObject.transform.LookAt (Enemy20.transform.position);
				attacking20.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy20.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 20 uses bloodclone12 for its spawned copy.
					bloodclone12 = Instantiate (bloodparticles2, new Vector3 (Enemy20.transform.position.x, Enemy20.transform.position.y + 1, Enemy20.transform.position.z), Enemy20.transform.rotation);
					Destroy (bloodclone12, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy20.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy20.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy20.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter20++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slots 21 and 22 set no attacking flag and have no scene split, like slots 1 to 4.
		if (Enemy21) {
			if (Enemy == Enemy21 || Enemy_2 == Enemy21 || Enemy_3 == Enemy21) {
				gameObject.transform.LookAt (Enemy21.transform.position);
				Enemy21.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				// Slot 21 blends back to shooting after its hit.
				Enemy21.transform.GetComponent<Animation>().CrossFade ("shooting");
				eneCounter21++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 22 has the same shape as slot 21.
		if (Enemy22) {
			if (Enemy == Enemy22 || Enemy_2 == Enemy22 || Enemy_3 == Enemy22) {
				gameObject.transform.LookAt (Enemy22.transform.position);
				Enemy22.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				// Slot 22 returns to the clip named shoot.
				Enemy22.transform.GetComponent<Animation>().CrossFade ("shoot");
				eneCounter22++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// From slot 23 to slot 30, the flag and the eight-scene branch apply again.
		if (Enemy23) {
			if (Enemy == Enemy23 || Enemy_2 == Enemy23 || Enemy_3 == Enemy23) {
				gameObject.transform.LookAt (Enemy23.transform.position);
				attacking23.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy23.transform.GetComponent<Animation>().CrossFade ("hit");
					// Copies resume at bloodclone13, because slots 21 and 22 spawn none.
					bloodclone13 = Instantiate (bloodparticles2, new Vector3 (Enemy23.transform.position.x, Enemy23.transform.position.y + 1, Enemy23.transform.position.z), Enemy23.transform.rotation);
					Destroy (bloodclone13, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy23.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy23.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy23.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter23++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 24 has the same structure as slot 23.
		if (Enemy24) {
			if (Enemy == Enemy24 || Enemy_2 == Enemy24 || Enemy_3 == Enemy24) {
				gameObject.transform.LookAt (Enemy24.transform.position);
				attacking24.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy24.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 24 uses bloodclone14 for its spawned copy.
					bloodclone14 = Instantiate (bloodparticles2, new Vector3 (Enemy24.transform.position.x, Enemy24.transform.position.y + 1, Enemy24.transform.position.z), Enemy24.transform.rotation);
					Destroy (bloodclone14, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy24.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy24.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy24.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter24++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 25 has the same structure as slot 23.
		if (Enemy25) {
			if (Enemy == Enemy25 || Enemy_2 == Enemy25 || Enemy_3 == Enemy25) {
				gameObject.transform.LookAt (Enemy25.transform.position);
				attacking25.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy25.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 25 uses bloodclone15 for its spawned copy.
					bloodclone15 = Instantiate (bloodparticles2, new Vector3 (Enemy25.transform.position.x, Enemy25.transform.position.y + 1, Enemy25.transform.position.z), Enemy25.transform.rotation);
					Destroy (bloodclone15, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy25.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy25.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy25.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter25++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 26 has the same structure as slot 23.
		if (Enemy26) {
			if (Enemy == Enemy26 || Enemy_2 == Enemy26 || Enemy_3 == Enemy26) {
				gameObject.transform.LookAt (Enemy26.transform.position);
				attacking26.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy26.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 26 uses bloodclone16 for its spawned copy.
					bloodclone16 = Instantiate (bloodparticles2, new Vector3 (Enemy26.transform.position.x, Enemy26.transform.position.y + 1, Enemy26.transform.position.z), Enemy26.transform.rotation);
					Destroy (bloodclone16, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy26.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy26.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy26.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter26++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 27 has the same structure as slot 23.
		if (Enemy27) {
			if (Enemy == Enemy27 || Enemy_2 == Enemy27 || Enemy_3 == Enemy27) {
				gameObject.transform.LookAt (Enemy27.transform.position);
				attacking27.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy27.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 27 uses bloodclone17 for its spawned copy.
					bloodclone17 = Instantiate (bloodparticles2, new Vector3 (Enemy27.transform.position.x, Enemy27.transform.position.y + 1, Enemy27.transform.position.z), Enemy27.transform.rotation);
					Destroy (bloodclone17, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy27.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy27.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy27.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter27++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 28 has the same structure as slot 23.
		if (Enemy28) {
			if (Enemy == Enemy28 || Enemy_2 == Enemy28 || Enemy_3 == Enemy28) {
				gameObject.transform.LookAt (Enemy28.transform.position);
				attacking28.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy28.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 28 uses bloodclone18 for its spawned copy.
					bloodclone18 = Instantiate (bloodparticles2, new Vector3 (Enemy28.transform.position.x, Enemy28.transform.position.y + 1, Enemy28.transform.position.z), Enemy28.transform.rotation);
					Destroy (bloodclone18, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy28.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy28.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy28.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter28++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 29 has the same structure as slot 23.
		if (Enemy29) {
			if (Enemy == Enemy29 || Enemy_2 == Enemy29 || Enemy_3 == Enemy29) {
				gameObject.transform.LookAt (Enemy29.transform.position);
				attacking29.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy29.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 29 uses bloodclone19 for its spawned copy.
					bloodclone19 = Instantiate (bloodparticles2, new Vector3 (Enemy29.transform.position.x, Enemy29.transform.position.y + 1, Enemy29.transform.position.z), Enemy29.transform.rotation);
					Destroy (bloodclone19, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy29.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy29.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy29.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter29++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 30 is the last slot that checks the scene.
		if (Enemy30) {
			if (Enemy == Enemy30 || Enemy_2 == Enemy30 || Enemy_3 == Enemy30) {
				gameObject.transform.LookAt (Enemy30.transform.position);
				attacking30.firstattack = true;
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					yield return new WaitForSeconds (.3f);
					Enemy30.transform.GetComponent<Animation>().CrossFade ("hit");
					// Slot 30 uses bloodclone20, the last of the clone fields this method writes.
					bloodclone20 = Instantiate (bloodparticles2, new Vector3 (Enemy30.transform.position.x, Enemy30.transform.position.y + 1, Enemy30.transform.position.z), Enemy30.transform.rotation);
					Destroy (bloodclone20, 1f);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade ("idle");
					Enemy30.transform.GetComponent<Animation>().CrossFade ("idle");
				} else {
					Enemy30.transform.GetComponent<Animation>().CrossFade ("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy30.transform.GetComponent<Animation>().CrossFade ("idle");
				}
				eneCounter30++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slots 31 to 34 are flagged but not scene-dependent.
		if (Enemy31) {
			if (Enemy == Enemy31 || Enemy_2 == Enemy31 || Enemy_3 == Enemy31) {
				gameObject.transform.LookAt (Enemy31.transform.position);
				Enemy31.transform.GetComponent<Animation>().CrossFade ("hit");
				// Here the flag is set after the hit clip starts rather than before it. Both steps
				// run in the same frame before the wait, so the order makes no visible difference.
				attacking31.firstattack = true;
				yield return new WaitForSeconds (0.4f);
				Enemy31.transform.GetComponent<Animation>().CrossFade ("idle");
				eneCounter31++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 32 sets its flag before the hit clip, as in slot 7.
		if (Enemy32) {
			if (Enemy == Enemy32 || Enemy_2 == Enemy32 || Enemy_3 == Enemy32) {
				gameObject.transform.LookAt (Enemy32.transform.position);
				attacking32.firstattack = true;
				Enemy32.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy32.transform.GetComponent<Animation>().CrossFade ("idle");
				eneCounter32++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 33 has the same order as slot 31: hit clip first, then the flag.
		if (Enemy33) {
			if (Enemy == Enemy33 || Enemy_2 == Enemy33 || Enemy_3 == Enemy33) {
				gameObject.transform.LookAt (Enemy33.transform.position);
				Enemy33.transform.GetComponent<Animation>().CrossFade ("hit");
				attacking33.firstattack = true;
				yield return new WaitForSeconds (0.4f);
				Enemy33.transform.GetComponent<Animation>().CrossFade ("idle");
				eneCounter33++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 34 has the same order as slot 31.
		if (Enemy34) {
			if (Enemy == Enemy34 || Enemy_2 == Enemy34 || Enemy_3 == Enemy34) {
				gameObject.transform.LookAt (Enemy34.transform.position);
				Enemy34.transform.GetComponent<Animation>().CrossFade ("hit");
				attacking34.firstattack = true;
				yield return new WaitForSeconds (0.4f);
				Enemy34.transform.GetComponent<Animation>().CrossFade ("idle");
				eneCounter34++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 35 sets no flag and has no scene split. It plays hit, waits, then returns to idle.
		if (Enemy35) {
			if (Enemy == Enemy35 || Enemy_2 == Enemy35 || Enemy_3 == Enemy35) {
				gameObject.transform.LookAt (Enemy35.transform.position);
				Enemy35.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy35.transform.GetComponent<Animation>().CrossFade ("idle");
				eneCounter35++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slots 36 to 40 set no flag and return to a shooting-style clip instead of idle.
		if (Enemy36) {
			if (Enemy == Enemy36 || Enemy_2 == Enemy36 || Enemy_3 == Enemy36) {
				gameObject.transform.LookAt (Enemy36.transform.position);
				Enemy36.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				// Slot 36 blends back to shooting.
				Enemy36.transform.GetComponent<Animation>().CrossFade ("shooting");
				eneCounter36++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy37) {
			if (Enemy == Enemy37 || Enemy_2 == Enemy37 || Enemy_3 == Enemy37) {
				gameObject.transform.LookAt (Enemy37.transform.position);
				Enemy37.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				// Slot 37 blends back to shooting, the same as slot 36.
				Enemy37.transform.GetComponent<Animation>().CrossFade ("shooting");
				eneCounter37++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy38) {
			if (Enemy == Enemy38 || Enemy_2 == Enemy38 || Enemy_3 == Enemy38) {
				gameObject.transform.LookAt (Enemy38.transform.position);
				Enemy38.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				// Slot 38 returns to shoot.
				Enemy38.transform.GetComponent<Animation>().CrossFade ("shoot");
				eneCounter38++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy39) {
			if (Enemy == Enemy39 || Enemy_2 == Enemy39 || Enemy_3 == Enemy39) {
				gameObject.transform.LookAt (Enemy39.transform.position);
				Enemy39.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				// Slot 39 returns to shooting.
				Enemy39.transform.GetComponent<Animation>().CrossFade ("shooting");
				eneCounter39++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy40) {
			if (Enemy == Enemy40 || Enemy_2 == Enemy40 || Enemy_3 == Enemy40) {
				gameObject.transform.LookAt (Enemy40.transform.position);
				Enemy40.transform.GetComponent<Animation>().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				// Slot 40 returns to shoot. It is the last slot checked, so the closing steps
				// follow right after its reaction.
				Enemy40.transform.GetComponent<Animation>().CrossFade ("shoot");
				eneCounter40++;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// This fixed 0.5-second pause runs even when no slot matched. It comes after every
		// reaction, so the closing steps always follow the last enemy's return clip.
		yield return new WaitForSeconds (0.5f);
		// The hero is set to idle here in every case. For slots that took the scene branch, this
		// repeats an idle blend that already started there.
		transform.GetComponent<Animation>().CrossFade ("idle");
		// A further 0.3 seconds passes before the buttons return.
		yield return new WaitForSeconds (0.3f);
		// Nothing in this method hides these four buttons; it only shows them again, after every
		// matched slot has finished. If the coroutine is stopped, or its object is disabled,
		// before this point, these calls never run and the buttons keep whatever state they had.
		punchBtn.SetActive (true);
		kickbtn.SetActive (true);
		punchbtn2.SetActive (true);
		kickbtn2.SetActive (true);
	}
}
