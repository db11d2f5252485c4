/*
 * Plays out one punch as a timed coroutine. After a 0.1 s pause it checks forty enemy slots,
 * Enemy1 to Enemy40, in fixed order. For each live slot that is one of the three current targets
 * (Enemy, Enemy_2, Enemy_3), it turns the hero toward it, plays that enemy's hit clip, waits,
 * blends the enemy back to idle, shooting or shoot, increments that slot's eneCounter and plays
 * hitsound3. Every wait sits inside this one coroutine, so matched slots run one after another and
 * their delays add up. Most slots from 5 to 34 also raise a firstattack flag, and twenty of them
 * spawn a short-lived blood particle object in certain scene build indices. After the last slot,
 * the build index picks a closing delay, then the hero returns to idle and the punch and kick
 * buttons are reactivated.
 */
using UnityEngine;
using System.Collections;

public partial class heroattack : MonoBehaviour {

	/// <summary>
	/// This only advances when started through StartCoroutine; calling it directly just builds an
	/// enumerator that runs nothing. Its length depends on which slots match and on the scene. One
	/// match on Enemy1 in scene 5 takes 0.1 + 0.4 + 0.8 + 0.3 = 1.6 s before the buttons return.
	/// One match on Enemy5 in scene 3 takes 0.1 + 0.1 + 0.5 + 0.5 + 0.3 = 1.5 s.
	/// </summary>
	private IEnumerator puncing1() {
		// The target fields are read after this pause, not at the moment the coroutine starts, so
		// a target changed within the first 0.1 s is the one that gets hit.
		yield return new WaitForSeconds (0.1f);
		// Unity's object truth test is false for an empty or destroyed slot, so the transform and
		// Animation calls below are skipped for it.
		if (Enemy1) {
			// A slot is handled only when it is one of the three current targets. If all three
			// target fields hold the same object, that slot still runs once, because each slot is
			// visited a single time.
			if (Enemy == Enemy1 || Enemy_2 == Enemy1 || Enemy_3 == Enemy1) {
				// LookAt rotates the hero's whole transform so its forward axis points at the
				// enemy's position, height difference included.
				transform.LookAt(Enemy1.transform.position);
				// CrossFade blends into the named clip over the default fade length. The enemy's
				// Animation component must hold a clip with this exact name for the blend to take
				// place.
				Enemy1.transform.GetComponent<Animation> ().CrossFade ("hit");
				// This wait holds the whole coroutine, so every later slot and the closing button
				// reset are pushed back 0.4 s whenever slot 1 matches.
				yield return new WaitForSeconds (0.4f);
				// Slot 1 returns to idle, whereas slots 2 and 3 go back to shooting and slot 4 to
				// shoot.
				Enemy1.transform.GetComponent<Animation> ().CrossFade ("idle");
				// The counter rises by one per handled punch. It is written only after the wait,
				// so a coroutine stopped during the wait leaves it unchanged.
				eneCounter1 += 1;
				// PlayOneShot plays the clip it is given. This assignment also leaves hitsound3 as
				// the AudioSource's clip for any later plain Play call.
				GetComponent<AudioSource>().clip = hitsound3;
				// One-shot playback layers over any sound already on this source instead of
				// cutting it off, so each matched slot gets its own audible hit.
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy2) {
			// When Enemy, Enemy_2 and Enemy_3 name three different slots, those slots are handled
			// in slot-number order, not in the order of the target fields.
			if (Enemy == Enemy2 || Enemy_2 == Enemy2 || Enemy_3 == Enemy2) {
				transform.LookAt (Enemy2.transform.position);
				Enemy2.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				// Slot 2 goes straight back into its shooting clip rather than idle once the hit
				// has had 0.4 s.
				Enemy2.transform.GetComponent<Animation> ().CrossFade ("shooting");
				eneCounter2 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 3 mirrors slot 2 and also ends in shooting.
		if (Enemy3) {
			if (Enemy == Enemy3 || Enemy_2 == Enemy3 || Enemy_3 == Enemy3) {
				transform.LookAt (Enemy3.transform.position);
				Enemy3.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy3.transform.GetComponent<Animation> ().CrossFade ("shooting");
				eneCounter3 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 4 ends in shoot, a different name from shooting, so that enemy's Animation must
		// carry the exact name shoot.
		if (Enemy4) {
			if (Enemy == Enemy4 || Enemy_2 == Enemy4 || Enemy_3 == Enemy4) {
				transform.LookAt (Enemy4.transform.position);
				Enemy4.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy4.transform.GetComponent<Animation> ().CrossFade ("shoot");
				eneCounter4 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 5 opens the pattern shared by slots 5, 6, 8, 9, 13 to 20 and 23 to 30. The steps
		// are flag, 0.1 s wait, hit clip, optional blood, 0.5 s wait, then both hero and enemy go
		// idle.
		if (Enemy5) {
			if (Enemy == Enemy5 || Enemy_2 == Enemy5 || Enemy_3 == Enemy5) {
				transform.LookAt (Enemy5.transform.position);
				// attacking5 must be assigned whenever slot 5 can match, since the flag is written
				// with no check. It is raised before any wait, so it is already true during the
				// pause before the hit clip.
				attacking5.firstattack = true;
				// The hit clip is held back 0.1 s after the hero turns, unlike slots 1 to 4, where
				// it starts in the same frame as the turn.
				yield return new WaitForSeconds (0.1f);
				Enemy5.transform.GetComponent<Animation> ().CrossFade ("hit");

				// Blood appears only in build indices 3, 4, 6, 7, 9, 10, 13 and 15. The same list
				// is repeated in every blood block and in the closing block, so changing it means
				// editing each copy alike. In scene 5, for example, this test is false and slot 5
				// goes straight to the 0.5 s wait.
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
					// The particle object is placed one unit above the enemy's pivot and takes the
					// enemy's rotation. The cast to GameObject requires bloodparticles2 to be a
					// GameObject prefab.
					bloodclone1 =
							(GameObject)Instantiate (bloodparticles2, new Vector3 (
						Enemy5.transform.position.x, Enemy5.transform.position.y + 1, Enemy5.transform.position.z), Enemy5.transform.rotation);
						
						// The one-second Destroy runs on its own timer, independent of this
						// coroutine. If slot 5 is hit again, bloodclone1 is overwritten, but the
						// earlier object still disappears because its removal was already
						// scheduled.
						Destroy (bloodclone1, 1f);
				}
				// With the 0.1 s above, a matched blood-pattern slot holds the coroutine for 0.6 s
				// in total, whether or not blood was spawned.
				yield return new WaitForSeconds (0.5f);
				// transform.transform is just this object's transform, so this blends the hero's
				// own Animation to idle partway through the sequence. Slots 1 to 4 leave that
				// reset to the closing block.
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy5.transform.GetComponent<Animation> ().CrossFade ("idle");
				// Counter and sound come only after both waits, 0.6 s after the flag was raised.
				eneCounter5 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 6 follows slot 5 step for step and keeps its particle object in bloodclone2.
		if (Enemy6) {
			if (Enemy == Enemy6 || Enemy_2 == Enemy6 || Enemy_3 == Enemy6) {
				transform.LookAt (Enemy6.transform.position);
				attacking6.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy6.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						// Each blood slot writes its own bloodclone field, numbered 1 to 20 in
						// slot order, so one slot's spawn never replaces another slot's reference.
						bloodclone2 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy6.transform.position.x, Enemy6.transform.position.y + 1, Enemy6.transform.position.z), Enemy6.transform.rotation);
							
							Destroy (bloodclone2, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy6.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter6 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 7 sets its flag but spawns no blood and never resets the hero's animation.
		if (Enemy7) {
			if (Enemy == Enemy7 || Enemy_2 == Enemy7 || Enemy_3 == Enemy7) {
				transform.LookAt (Enemy7.transform.position);
				// Flag and hit clip are applied in the same frame here, with no 0.1 s gap between
				// them.
				attacking7.firstattack = true;
				Enemy7.transform.GetComponent<Animation> ().CrossFade ("hit");
				// This single 0.5 s wait is the slot's whole hold, 0.1 s shorter than the blood
				// pattern's total.
				yield return new WaitForSeconds (0.5f);
				Enemy7.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter7 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 8 returns to the blood pattern and stores its spawn in bloodclone3.
		if (Enemy8) {
			if (Enemy == Enemy8 || Enemy_2 == Enemy8 || Enemy_3 == Enemy8) {
				transform.LookAt (Enemy8.transform.position);
				attacking8.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy8.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone3 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy8.transform.position.x, Enemy8.transform.position.y + 1, Enemy8.transform.position.z), Enemy8.transform.rotation);
							
							Destroy (bloodclone3, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy8.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter8 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 9 is the last of the first blood group and uses bloodclone4.
		if (Enemy9) {
			if (Enemy == Enemy9 || Enemy_2 == Enemy9 || Enemy_3 == Enemy9) {
				transform.LookAt (Enemy9.transform.position);
				attacking9.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy9.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone4 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy9.transform.position.x, Enemy9.transform.position.y + 1, Enemy9.transform.position.z), Enemy9.transform.rotation);
							
							Destroy (bloodclone4, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy9.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter9 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slots 10 to 12 raise their flag and play hit with no lead-in pause, then return to idle
		// after 0.4 s, with no blood and no hero reset.
		if (Enemy10) {
			if (Enemy == Enemy10 || Enemy_2 == Enemy10 || Enemy_3 == Enemy10) {
				transform.LookAt (Enemy10.transform.position);
				attacking10.firstattack = true;
				Enemy10.transform.GetComponent<Animation> ().CrossFade ("hit");
				// At 0.4 s, a match on slot 10 costs 0.1 s less than a match on slot 7.
				yield return new WaitForSeconds (0.4f);
				Enemy10.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter10 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy11) {
			if (Enemy == Enemy11 || Enemy_2 == Enemy11 || Enemy_3 == Enemy11) {
				transform.LookAt (Enemy11.transform.position);
				attacking11.firstattack = true;
				Enemy11.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy11.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter11 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy12) {
			if (Enemy == Enemy12 || Enemy_2 == Enemy12 || Enemy_3 == Enemy12) {
				transform.LookAt (Enemy12.transform.position);
				attacking12.firstattack = true;
				Enemy12.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy12.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter12 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slots 13 to 20 all take the blood pattern.
		if (Enemy13) {
			if (Enemy == Enemy13 || Enemy_2 == Enemy13 || Enemy_3 == Enemy13) {
				transform.LookAt (Enemy13.transform.position);
				attacking13.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy13.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						// The clone index runs eight behind the slot number through this group, so
						// slot 13 stores into bloodclone5 and slot 20 into bloodclone12.
						bloodclone5 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy13.transform.position.x, Enemy13.transform.position.y + 1, Enemy13.transform.position.z), Enemy13.transform.rotation);
							
							Destroy (bloodclone5, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy13.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter13 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy14) {
			if (Enemy == Enemy14 || Enemy_2 == Enemy14 || Enemy_3 == Enemy14) {
				transform.LookAt (Enemy14.transform.position);
				attacking14.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy14.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone6 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy14.transform.position.x, Enemy14.transform.position.y + 1, Enemy14.transform.position.z), Enemy14.transform.rotation);
							
							Destroy (bloodclone6, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy14.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter14 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy15) {
			if (Enemy == Enemy15 || Enemy_2 == Enemy15 || Enemy_3 == Enemy15) {
				transform.LookAt (Enemy15.transform.position);
				attacking15.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy15.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone7 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy15.transform.position.x, Enemy15.transform.position.y + 1, Enemy15.transform.position.z), Enemy15.transform.rotation);
							
							Destroy (bloodclone7, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy15.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter15 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy16) {
			if (Enemy == Enemy16 || Enemy_2 == Enemy16 || Enemy_3 == Enemy16) {
				transform.LookAt (Enemy16.transform.position);
				attacking16.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy16.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone8 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy16.transform.position.x, Enemy16.transform.position.y + 1, Enemy16.transform.position.z), Enemy16.transform.rotation);
							
							Destroy (bloodclone8, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy16.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter16 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy17) {
			if (Enemy == Enemy17 || Enemy_2 == Enemy17 || Enemy_3 == Enemy17) {
				transform.LookAt (Enemy17.transform.position);
				attacking17.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy17.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone9 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy17.transform.position.x, Enemy17.transform.position.y + 1, Enemy17.transform.position.z), Enemy17.transform.rotation);
							
							Destroy (bloodclone9, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy17.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter17 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 18 sits in the middle of the blood group; like its neighbours, its flag is raised
		// even in scenes where no blood is spawned.
		if (Enemy18) {
			if (Enemy == Enemy18 || Enemy_2 == Enemy18 || Enemy_3 == Enemy18) {
				transform.LookAt (Enemy18.transform.position);
				attacking18.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy18.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone10 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy18.transform.position.x, Enemy18.transform.position.y + 1, Enemy18.transform.position.z), Enemy18.transform.rotation);
							
							Destroy (bloodclone10, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy18.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter18 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy19) {
			if (Enemy == Enemy19 || Enemy_2 == Enemy19 || Enemy_3 == Enemy19) {
				transform.LookAt (Enemy19.transform.position);
				attacking19.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy19.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone11 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy19.transform.position.x, Enemy19.transform.position.y + 1, Enemy19.transform.position.z), Enemy19.transform.rotation);
							
							Destroy (bloodclone11, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy19.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter19 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slot 20 closes the 13 to 20 run; its spawn goes into bloodclone12.
		if (Enemy20) {
			if (Enemy == Enemy20 || Enemy_2 == Enemy20 || Enemy_3 == Enemy20) {
				transform.LookAt (Enemy20.transform.position);
				attacking20.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy20.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone12 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy20.transform.position.x, Enemy20.transform.position.y + 1, Enemy20.transform.position.z), Enemy20.transform.rotation);
							
							Destroy (bloodclone12, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy20.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter20 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slots 21 and 22 skip both the flag and blood and hold only 0.2 s, the shortest wait of
		// any slot, shared with slots 35 to 40.
		if (Enemy21) {
			if (Enemy == Enemy21 || Enemy_2 == Enemy21 || Enemy_3 == Enemy21) {
				transform.LookAt (Enemy21.transform.position);
				Enemy21.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds (0.2f);
				Enemy21.transform.GetComponent<Animation> ().CrossFade ("shooting");
				eneCounter21 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy22) {
			if (Enemy == Enemy22 || Enemy_2 == Enemy22 || Enemy_3 == Enemy22) {
				transform.LookAt (Enemy22.transform.position);
				Enemy22.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds (0.2f);
				// Slot 22 ends in shoot rather than shooting, matching slot 4's clip name.
				Enemy22.transform.GetComponent<Animation> ().CrossFade ("shoot");
				eneCounter22 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// Slots 23 to 30 repeat the blood pattern.
		if (Enemy23) {
			if (Enemy == Enemy23 || Enemy_2 == Enemy23 || Enemy_3 == Enemy23) {
				transform.LookAt (Enemy23.transform.position);
				attacking23.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy23.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						// The clone index now runs ten behind the slot number, so slot 23 stores
						// into bloodclone13 and slot 30 into bloodclone20.
						bloodclone13 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy23.transform.position.x, Enemy23.transform.position.y + 1, Enemy23.transform.position.z), Enemy23.transform.rotation);
							
							Destroy (bloodclone13, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy23.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter23 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy24) {
			if (Enemy == Enemy24 || Enemy_2 == Enemy24 || Enemy_3 == Enemy24) {
				transform.LookAt (Enemy24.transform.position);
				attacking24.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy24.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone14 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy24.transform.position.x, Enemy24.transform.position.y + 1, Enemy24.transform.position.z), Enemy24.transform.rotation);
							
							Destroy (bloodclone14, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy24.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter24 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy25) {
			if (Enemy == Enemy25 || Enemy_2 == Enemy25 || Enemy_3 == Enemy25) {
				transform.LookAt (Enemy25.transform.position);
				attacking25.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy25.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone15 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy25.transform.position.x, Enemy25.transform.position.y + 1, Enemy25.transform.position.z), Enemy25.transform.rotation);
							
							Destroy (bloodclone15, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy25.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter25 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy26) {
			if (Enemy == Enemy26 || Enemy_2 == Enemy26 || Enemy_3 == Enemy26) {
				transform.LookAt (Enemy26.transform.position);
				attacking26.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy26.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone16 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy26.transform.position.x, Enemy26.transform.position.y + 1, Enemy26.transform.position.z), Enemy26.transform.rotation);
							
							Destroy (bloodclone16, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy26.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter26 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy27) {
			if (Enemy == Enemy27 || Enemy_2 == Enemy27 || Enemy_3 == Enemy27) {
				transform.LookAt (Enemy27.transform.position);
				attacking27.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy27.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone17 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy27.transform.position.x, Enemy27.transform.position.y + 1, Enemy27.transform.position.z), Enemy27.transform.rotation);
							
							Destroy (bloodclone17, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy27.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter27 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// If Enemy_2 and Enemy_3 name two blood slots, such as 28 and 29, in a blood scene, two
		// particle objects are spawned 0.6 s apart and each lasts one second.
		if (Enemy28) {
			if (Enemy == Enemy28 || Enemy_2 == Enemy28 || Enemy_3 == Enemy28) {
				transform.LookAt (Enemy28.transform.position);
				attacking28.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy28.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone18 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy28.transform.position.x, Enemy28.transform.position.y + 1, Enemy28.transform.position.z), Enemy28.transform.rotation);
							
							Destroy (bloodclone18, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy28.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter28 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		if (Enemy29) {
			if (Enemy == Enemy29 || Enemy_2 == Enemy29 || Enemy_3 == Enemy29) {
				transform.LookAt (Enemy29.transform.position);
				attacking29.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy29.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone19 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy29.transform.position.x, Enemy29.transform.position.y + 1, Enemy29.transform.position.z), Enemy29.transform.rotation);
							
							Destroy (bloodclone19, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy29.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter29 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy30) {
			// Slot 30 is the last blood slot, and bloodclone20 is the highest clone field this
			// method writes.
			if (Enemy == Enemy30 || Enemy_2 == Enemy30 || Enemy_3 == Enemy30) {
				transform.LookAt (Enemy30.transform.position);
				attacking30.firstattack = true;
				yield return new WaitForSeconds (0.1f);
				Enemy30.transform.GetComponent<Animation> ().CrossFade ("hit");
				if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
					Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
						bloodclone20 =
								(GameObject)Instantiate (bloodparticles2, new Vector3 (
							Enemy30.transform.position.x, Enemy30.transform.position.y + 1, Enemy30.transform.position.z), Enemy30.transform.rotation);
							
							Destroy (bloodclone20, 1f);
					}
				yield return new WaitForSeconds (0.5f);
				transform.transform.GetComponent<Animation> ().CrossFade ("idle");
				Enemy30.transform.GetComponent<Animation> ().CrossFade ("idle");
				eneCounter30 += 1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy31) {
			// Slots 31, 33 and 34 play hit before raising the flag, while slot 32 does the
			// reverse. No yield separates the two lines, so either order takes effect in the same
			// frame.
			if (Enemy == Enemy31 || Enemy_2 == Enemy31 || Enemy_3 == Enemy31) {
				transform.LookAt (Enemy31.transform.position);
				Enemy31.transform.GetComponent<Animation> ().CrossFade ("hit");
				attacking31.firstattack=true;
				// Slots 31 to 34 hold 0.4 s before idle and spawn no blood.
				yield return new WaitForSeconds(0.4f);
				Enemy31.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter31+=1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy32) {
			if (Enemy == Enemy32 || Enemy_2 == Enemy32 || Enemy_3 == Enemy32) {
				transform.LookAt (Enemy32.transform.position);
				attacking32.firstattack=true;
				Enemy32.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds(0.4f);
				Enemy32.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter32+=1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy33) {
			if (Enemy == Enemy33 || Enemy_2 == Enemy33 || Enemy_3 == Enemy33) {
				transform.LookAt (Enemy33.transform.position);
				Enemy33.transform.GetComponent<Animation> ().CrossFade ("hit");
				attacking33.firstattack=true;
				yield return new WaitForSeconds(0.4f);
				Enemy33.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter33+=1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy34) {
			if (Enemy == Enemy34 || Enemy_2 == Enemy34 || Enemy_3 == Enemy34) {
				transform.LookAt (Enemy34.transform.position);
				Enemy34.transform.GetComponent<Animation> ().CrossFade ("hit");
				attacking34.firstattack=true;
				yield return new WaitForSeconds(0.4f);
				Enemy34.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter34+=1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy35) {
			// Slot 35 sets no flag and returns to idle after just 0.2 s.
			if (Enemy == Enemy35 || Enemy_2 == Enemy35 || Enemy_3 == Enemy35) {
				transform.LookAt (Enemy35.transform.position);
				Enemy35.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds(0.2f);
				Enemy35.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter35+=1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy36) {
			// Slots 36 to 40 set no flag and hold 0.2 s. They return to shooting (36, 37, 39) or
			// shoot (38, 40).
			if (Enemy == Enemy36 || Enemy_2 == Enemy36 || Enemy_3 == Enemy36) {
				transform.LookAt (Enemy36.transform.position);
				Enemy36.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds(0.2f);
				Enemy36.transform.GetComponent<Animation>().CrossFade("shooting");
				eneCounter36+=1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy37) {
			if (Enemy == Enemy37 || Enemy_2 == Enemy37 || Enemy_3 == Enemy37) {
				transform.LookAt (Enemy37.transform.position);
				Enemy37.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds(0.2f);
				Enemy37.transform.GetComponent<Animation>().CrossFade("shooting");
				eneCounter37+=1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy38) {
			if (Enemy == Enemy38 || Enemy_2 == Enemy38 || Enemy_3 == Enemy38) {
				transform.LookAt (Enemy38.transform.position);
				Enemy38.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds(0.2f);
				Enemy38.transform.GetComponent<Animation>().CrossFade("shoot");
				eneCounter38+=1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy39) {
			if (Enemy == Enemy39 || Enemy_2 == Enemy39 || Enemy_3 == Enemy39) {
				transform.LookAt (Enemy39.transform.position);
				Enemy39.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds(0.2f);
				Enemy39.transform.GetComponent<Animation>().CrossFade("shooting");
				eneCounter39+=1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}if (Enemy40) {
			// Slot 40 is the last one checked; nothing after it reads the target fields again.
			if (Enemy == Enemy40 || Enemy_2 == Enemy40 || Enemy_3 == Enemy40) {
				transform.LookAt (Enemy40.transform.position);
				Enemy40.transform.GetComponent<Animation> ().CrossFade ("hit");
				yield return new WaitForSeconds(0.2f);
				Enemy40.transform.GetComponent<Animation>().CrossFade("shoot");
				eneCounter40+=1;
				GetComponent<AudioSource>().clip = hitsound3;
				GetComponent<AudioSource>().PlayOneShot (hitsound3);
			}
		}
		// The closing block for blood scenes. If no slot matched, only this delay and the start
		// pause run, 0.1 + 0.5 + 0.3 = 0.9 s, against 0.1 + 0.8 + 0.3 = 1.2 s in the other scene
		// list.
		if (Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 6 || Application.loadedLevel == 7 ||
			Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 13 || Application.loadedLevel == 15) {
			yield return new WaitForSeconds (0.5f);
			// This resets the hero's animation even when the last matched slot was a blood-pattern
			// slot that already did so, covering slots such as 1 to 4 that never touch it.
			transform.transform.GetComponent<Animation> ().CrossFade ("idle");
			// The extra 0.3 s after the idle blend is the last hold before input returns.
			yield return new WaitForSeconds (0.3f);
			// All four buttons come back together. In build indices outside both lists, such as 0,
			// 1, 2 or 18, the coroutine ends without reactivating them.
			punchBtn.SetActive (true);
			kickbtn.SetActive (true);
			punchbtn2.SetActive (true);
			kickbtn2.SetActive (true);
		}
		// These scenes wait 0.8 s instead of 0.5 s. The two lists share no index, so at most one
		// closing block runs.
		if (Application.loadedLevel == 5 || Application.loadedLevel == 8 || Application.loadedLevel == 11 || Application.loadedLevel == 12 ||
			Application.loadedLevel == 14 || Application.loadedLevel == 16 || Application.loadedLevel == 17) {
			// One match on slot 7 in scene 8 gives 0.1 + 0.5 + 0.8 + 0.3 = 1.7 s from start until
			// the buttons are active.
			yield return new WaitForSeconds (0.8f);
			transform.transform.GetComponent<Animation> ().CrossFade ("idle");
			yield return new WaitForSeconds (0.3f);
			// Same reactivation as the blood-scene branch, reached after the longer closing delay.
			punchBtn.SetActive (true);
			kickbtn.SetActive (true);
			punchbtn2.SetActive (true);
			kickbtn2.SetActive (true);
		}
	}
}
