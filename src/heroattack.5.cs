/*
 * Plays out one strike by the hero as a timed coroutine. After a short delay it walks forty enemy
 * slots in a fixed order. For each slot whose object is alive and is one of the three current
 * targets, it turns the hero toward it, crossfades that enemy into its hit reaction and back,
 * increments that slot's counter and plays the hit sound. Every wait runs one after another, so
 * the strike lasts longer for each matched enemy. Many slots also set a firstattack flag on a
 * paired attacking object and, on one set of scene indices, spawn a brief blood effect. The run
 * ends by returning the hero to idle and activating four punch and kick button objects, with
 * timings picked by scene index.
 */
using UnityEngine;
using System.Collections;

public partial class heroattack : MonoBehaviour {
	/// <summary>
	/// Must be started with StartCoroutine; calling it directly only builds the iterator and runs
	/// none of the body. The target fields Enemy, Enemy_2 and Enemy_3 are read again at each slot
	/// check, after every earlier wait has finished. So if other code changes the targets while
	/// this coroutine is paused, later slots are judged against the new targets, not the ones
	/// present at the start.
	/// </summary>
	IEnumerator puncing()
	{
		// Lead-in of 0.1 seconds before any slot is examined. No target is checked and nothing
		// turns or animates during this pause.
		yield return new WaitForSeconds (0.1f);
		// UnityEngine.Object's implicit bool conversion is false both for a null field and for an
		// object that has been destroyed. Empty slots and slots whose enemy was already destroyed
		// are therefore skipped with no wait at all.
		if (Enemy1) {
			// A slot counts as hit when its object is the same reference as any of the three
			// targets. If two target fields point at the same enemy, the OR still yields one
			// match, so that enemy is hit and counted once per run. An enemy that is alive but not
			// targeted is passed over.
			if(Enemy==Enemy1||Enemy_2==Enemy1||Enemy_3==Enemy1){
				// LookAt turns the hero so its forward axis points at the enemy's pivot position.
				// When several slots match in one run, each LookAt overrides the previous one, so
				// the hero ends up facing the last matched slot in the 1 to 40 order.
				transform.LookAt(Enemy1.transform.position);	
				// The Animation component is fetched fresh on every call. CrossFade with only a
				// clip name blends into "hit" over the default fade time instead of snapping to
				// it.
				Enemy1.transform.GetComponent<Animation>().CrossFade("hit");
				// This wait suspends the whole coroutine, not just this enemy's reaction, so every
				// later slot starts 0.2 seconds later. Example: if Enemy1 and Enemy2 both match,
				// Enemy2 turns and reacts at 0.1 + 0.2 = 0.3 seconds after the start.
				yield return new WaitForSeconds (0.2f);
				Enemy1.transform.GetComponent<Animation>().CrossFade("idle");
				// Incremented once per run for each matched slot, and only after the reaction wait
				// has finished. A run that matches nothing leaves every counter unchanged.
				eneCounter1++;
				// PlayOneShot plays the clip it is given, whatever the clip property holds. The
				// clip assignment just leaves hitsound3 set on the source as well. One-shot plays
				// overlap rather than cut each other off, so several matched slots in one run
				// stack their sounds a fraction of a second apart.
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Same shape as the first slot, except that after the 0.2 second hit reaction this enemy
		// crossfades to "shooting" instead of "idle".
		if (Enemy2) {
			if(Enemy==Enemy2||Enemy_2==Enemy2||Enemy_3==Enemy2){
				transform.LookAt(Enemy2.transform.position);	
				Enemy2.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);	
				// The clip name chosen here decides the state the enemy is left in after being
				// hit. Slots 2, 3, 21, 36, 37 and 39 use "shooting"; slots 4, 22, 38 and 40 use
				// "shoot".
				Enemy2.transform.GetComponent<Animation>().CrossFade("shooting");
				eneCounter2++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy3) {
			if(Enemy==Enemy3||Enemy_2==Enemy3||Enemy_3==Enemy3){
				transform.LookAt(Enemy3.transform.position);	
				Enemy3.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);
				Enemy3.transform.GetComponent<Animation>().CrossFade("shooting");
				eneCounter3++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 4 follows the 0.2 second pattern but returns the enemy to "shoot". That clip name
		// must exist on this enemy's Animation component for the crossfade to do anything.
		if (Enemy4) {
			if(Enemy==Enemy4||Enemy_2==Enemy4||Enemy_3==Enemy4){
				transform.LookAt(Enemy4.transform.position);	
				Enemy4.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);
				Enemy4.transform.GetComponent<Animation>().CrossFade("shoot");
				eneCounter4++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Enemy5 opens the group of slots with a scene-dependent branch: 5, 6, 8, 9, 13 to 20 and
		// 23 to 30. In each of them the flag is set first. Then either a delayed hit with a blood
		// effect and a hero idle crossfade runs (0.7 seconds), or a plain hit runs (0.4 seconds).
		if (Enemy5) {
			if(Enemy==Enemy5||Enemy_2==Enemy5||Enemy_3==Enemy5){
				transform.LookAt(Enemy5.transform.position);	
				// Set as soon as the slot matches, before any wait, so the flag is already true on
				// the paired object while the hit reaction is still playing. Nothing here resets
				// it to false.
				attacking5.firstattack=true;
				// Tests the build index of the loaded scene against the set 3, 4, 6, 7, 9, 10, 13,
				// 15. The identical list is repeated in every branched slot and in the closing
				// timing block, so changing which scenes take this path means editing each copy.
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					// On these scenes the enemy's reaction is held back by 0.3 seconds. Every
					// later slot is pushed back by the same amount.
					yield return new WaitForSeconds (0.3f);
					// The blood prefab is placed one unit above the enemy's pivot, with x and z
					// unchanged and the enemy's rotation copied. Example: an enemy at (2, 0, 5)
					// gets the effect at (2, 1, 5). The as GameObject cast leaves bloodclone1 null
					// if the instantiated object is not a GameObject.
					bloodclone1=Instantiate(bloodparticles2,new Vector3(Enemy5.transform.position.x,Enemy5.transform.position.y+1,Enemy5.transform.position.z),Enemy5.transform.rotation) as GameObject;
					// Schedules the clone's destruction one second later, so the effect outlives
					// the rest of this slot's 0.4 second wait. bloodclone1 keeps pointing at the
					// destroyed object until the next run for this slot overwrites it.
					Destroy(bloodclone1,1);
					Enemy5.transform.GetComponent<Animation>().CrossFade("hit");
					// Together with the 0.3 second lead-in this gives 0.7 seconds for the branch.
					// Example: a lone Enemy5 match on scene 3 reaches this slot's counter at 0.1 +
					// 0.7 = 0.8 seconds.
					yield return new WaitForSeconds (0.4f);
					// Only this branch crossfades the hero itself back to idle mid-run. The other
					// branch leaves the hero's animation alone until the closing block.
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy5.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					// Scenes outside the listed set take this path. There is no lead delay and no
					// blood, only a 0.4 second hit reaction before the enemy returns to idle.
					Enemy5.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy5.transform.GetComponent<Animation>().CrossFade("idle");
				}
				// Counter and sound come after both branches have joined, so they fire at 0.7 or
				// 0.4 seconds into the slot depending on which branch ran.
				eneCounter5++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 6 matches slot 5, except that the hit crossfade is started just before the blood
		// effect rather than just after it. Both happen in the same frame, so the order does not
		// show. Its clone is kept in bloodclone2.
		if (Enemy6) {
			if(Enemy==Enemy6||Enemy_2==Enemy6||Enemy_3==Enemy6){

				transform.LookAt(Enemy6.transform.position);	
				attacking6.firstattack=true;

				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					// From this slot on, the branched slots start the hit reaction before spawning
					// blood. Slot 5 is the only one that does it the other way round.
					Enemy6.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone2=Instantiate(bloodparticles2,new Vector3(Enemy6.transform.position.x,Enemy6.transform.position.y+1,Enemy6.transform.position.z),Enemy6.transform.rotation) as GameObject;
					Destroy(bloodclone2,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy6.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy6.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy6.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter6++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 7 has no scene check. It sets the flag, plays a 0.4 second hit and returns to idle.
		// Slots 10, 11, 12, 31, 32, 33 and 34 follow the same pattern, some setting the flag
		// before the crossfade and some after, with no difference in timing.
		if (Enemy7) {
			if(Enemy==Enemy7||Enemy_2==Enemy7||Enemy_3==Enemy7){
				transform.LookAt(Enemy7.transform.position);	
				Enemy7.transform.GetComponent<Animation>().CrossFade("hit");
				// Here the flag is set after the hit crossfade has been started. Both happen in
				// the same frame, before the wait.
				attacking7.firstattack=true;
				yield return new WaitForSeconds (0.4f);
				Enemy7.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter7++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 8 uses the scene-dependent branch and stores its blood clone in bloodclone3. Each
		// branched slot has its own clone field, so effects spawned by different slots in one run
		// do not overwrite each other's references.
		if (Enemy8) {
			if(Enemy==Enemy8||Enemy_2==Enemy8||Enemy_3==Enemy8){
				transform.LookAt(Enemy8.transform.position);	
				attacking8.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy8.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone3=Instantiate(bloodparticles2,new Vector3(Enemy8.transform.position.x,Enemy8.transform.position.y+1,Enemy8.transform.position.z),Enemy8.transform.rotation) as GameObject;
					Destroy(bloodclone3,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy8.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy8.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy8.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter8++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 9 uses the same branch, with its clone in bloodclone4. A scene-3 run that matches
		// both slot 8 and slot 9 spends 1.4 seconds on the two of them.
		if (Enemy9) {
			if(Enemy==Enemy9||Enemy_2==Enemy9||Enemy_3==Enemy9){
				transform.LookAt(Enemy9.transform.position);	
				attacking9.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy9.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone4=Instantiate(bloodparticles2,new Vector3(Enemy9.transform.position.x,Enemy9.transform.position.y+1,Enemy9.transform.position.z),Enemy9.transform.rotation) as GameObject;
					Destroy(bloodclone4,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy9.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy9.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy9.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter9++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 10 sets the flag before starting the hit. Otherwise it is the same 0.4 second
		// pattern as slot 7, with no scene check and no blood.
		if (Enemy10) {
			if(Enemy==Enemy10||Enemy_2==Enemy10||Enemy_3==Enemy10){
				transform.LookAt(Enemy10.transform.position);	
				attacking10.firstattack=true;
				Enemy10.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy10.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter10++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 11, like slot 7, crossfades to hit first and then sets the flag. It waits 0.4
		// seconds regardless of scene.
		if (Enemy11) {
			if(Enemy==Enemy11||Enemy_2==Enemy11||Enemy_3==Enemy11){
				transform.LookAt(Enemy11.transform.position);	
				Enemy11.transform.GetComponent<Animation>().CrossFade("hit");
				attacking11.firstattack=true;
				yield return new WaitForSeconds (0.4f);
				Enemy11.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter11++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy12) {
			if(Enemy==Enemy12||Enemy_2==Enemy12||Enemy_3==Enemy12){
				transform.LookAt(Enemy12.transform.position);	
				Enemy12.transform.GetComponent<Animation>().CrossFade("hit");
				attacking12.firstattack=true;
				yield return new WaitForSeconds (0.4f);
				Enemy12.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter12++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slots 13 to 20 all use the scene-dependent branch, mapping in order to bloodclone5
		// through bloodclone12.
		if (Enemy13) {
			if(Enemy==Enemy13||Enemy_2==Enemy13||Enemy_3==Enemy13){
				transform.LookAt(Enemy13.transform.position);	
				attacking13.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy13.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone5=Instantiate(bloodparticles2,new Vector3(Enemy13.transform.position.x,Enemy13.transform.position.y+1,Enemy13.transform.position.z),Enemy13.transform.rotation) as GameObject;
					Destroy(bloodclone5,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy13.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy13.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy13.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter13++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 14 uses bloodclone6. It behaves the same way as slot 13: either a 0.3 second
		// lead-in, blood and 0.4 second reaction, or a plain 0.4 second reaction.
		if (Enemy14) {
			if(Enemy==Enemy14||Enemy_2==Enemy14||Enemy_3==Enemy14){
				transform.LookAt(Enemy14.transform.position);	
				attacking14.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy14.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone6=Instantiate(bloodparticles2,new Vector3(Enemy14.transform.position.x,Enemy14.transform.position.y+1,Enemy14.transform.position.z),Enemy14.transform.rotation) as GameObject;
					Destroy(bloodclone6,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy14.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy14.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy14.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter14++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy15) {
			if(Enemy==Enemy15||Enemy_2==Enemy15||Enemy_3==Enemy15){
				transform.LookAt(Enemy15.transform.position);	
				attacking15.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy15.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone7=Instantiate(bloodparticles2,new Vector3(Enemy15.transform.position.x,Enemy15.transform.position.y+1,Enemy15.transform.position.z),Enemy15.transform.rotation) as GameObject;
					Destroy(bloodclone7,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy15.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy15.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy15.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter15++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 16 follows the same branch, with its clone in bloodclone8.
		if (Enemy16) {
			if(Enemy==Enemy16||Enemy_2==Enemy16||Enemy_3==Enemy16){
				transform.LookAt(Enemy16.transform.position);	
				attacking16.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy16.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone8=Instantiate(bloodparticles2,new Vector3(Enemy16.transform.position.x,Enemy16.transform.position.y+1,Enemy16.transform.position.z),Enemy16.transform.rotation) as GameObject;
					Destroy(bloodclone8,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy16.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy16.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy16.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter16++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy17) {
			if(Enemy==Enemy17||Enemy_2==Enemy17||Enemy_3==Enemy17){
				transform.LookAt(Enemy17.transform.position);	
				attacking17.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy17.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone9=Instantiate(bloodparticles2,new Vector3(Enemy17.transform.position.x,Enemy17.transform.position.y+1,Enemy17.transform.position.z),Enemy17.transform.rotation) as GameObject;
					Destroy(bloodclone9,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy17.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy17.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy17.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter17++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy18) {
			if(Enemy==Enemy18||Enemy_2==Enemy18||Enemy_3==Enemy18){
				transform.LookAt(Enemy18.transform.position);	
				attacking18.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy18.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone10=Instantiate(bloodparticles2,new Vector3(Enemy18.transform.position.x,Enemy18.transform.position.y+1,Enemy18.transform.position.z),Enemy18.transform.rotation) as GameObject;
					Destroy(bloodclone10,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy18.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy18.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy18.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter18++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 19 follows the same branch, with its clone in bloodclone11.
		if (Enemy19) {
			if(Enemy==Enemy19||Enemy_2==Enemy19||Enemy_3==Enemy19){
				transform.LookAt(Enemy19.transform.position);	
				attacking19.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy19.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone11=Instantiate(bloodparticles2,new Vector3(Enemy19.transform.position.x,Enemy19.transform.position.y+1,Enemy19.transform.position.z),Enemy19.transform.rotation) as GameObject;
					Destroy(bloodclone11,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy19.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy19.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy19.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter19++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 20 is the last of the first run of branched slots and uses bloodclone12.
		if (Enemy20) {
			if(Enemy==Enemy20||Enemy_2==Enemy20||Enemy_3==Enemy20){
				transform.LookAt(Enemy20.transform.position);	
				attacking20.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy20.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone12=Instantiate(bloodparticles2,new Vector3(Enemy20.transform.position.x,Enemy20.transform.position.y+1,Enemy20.transform.position.z),Enemy20.transform.rotation) as GameObject;
					Destroy(bloodclone12,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy20.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy20.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy20.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter20++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}


		// Slot 21 repeats the slot 2 pattern: a 0.2 second hit, then "shooting", with no flag and
		// no scene check.
		if (Enemy21) {
			if(Enemy==Enemy21||Enemy_2==Enemy21||Enemy_3==Enemy21){
				transform.LookAt(Enemy21.transform.position);	
				Enemy21.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);	
				Enemy21.transform.GetComponent<Animation>().CrossFade("shooting");
				eneCounter21++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 22 repeats the slot 4 pattern: a 0.2 second hit, then "shoot".
		if (Enemy22) {
			if(Enemy==Enemy22||Enemy_2==Enemy22||Enemy_3==Enemy22){
				transform.LookAt(Enemy22.transform.position);	
				Enemy22.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);
				Enemy22.transform.GetComponent<Animation>().CrossFade("shoot");
				eneCounter22++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slots 23 to 30 again use the scene-dependent branch, mapping in order to bloodclone13
		// through bloodclone20.
		if (Enemy23) {
			if(Enemy==Enemy23||Enemy_2==Enemy23||Enemy_3==Enemy23){
				transform.LookAt(Enemy23.transform.position);	
				attacking23.firstattack=true;

				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy23.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone13=Instantiate(bloodparticles2,new Vector3(Enemy23.transform.position.x,Enemy23.transform.position.y+1,Enemy23.transform.position.z),Enemy23.transform.rotation) as GameObject;
					Destroy(bloodclone13,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy23.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy23.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy23.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter23++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy24) {
			if(Enemy==Enemy24||Enemy_2==Enemy24||Enemy_3==Enemy24){
				transform.LookAt(Enemy24.transform.position);	
				attacking24.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy24.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone14=Instantiate(bloodparticles2,new Vector3(Enemy24.transform.position.x,Enemy24.transform.position.y+1,Enemy24.transform.position.z),Enemy24.transform.rotation) as GameObject;
					Destroy(bloodclone14,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy24.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy24.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy24.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter24++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy25) {
			if(Enemy==Enemy25||Enemy_2==Enemy25||Enemy_3==Enemy25){
				transform.LookAt(Enemy25.transform.position);	
				attacking25.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy25.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone15=Instantiate(bloodparticles2,new Vector3(Enemy25.transform.position.x,Enemy25.transform.position.y+1,Enemy25.transform.position.z),Enemy25.transform.rotation) as GameObject;
					Destroy(bloodclone15,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy25.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy25.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy25.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter25++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy26) {
			if(Enemy==Enemy26||Enemy_2==Enemy26||Enemy_3==Enemy26){
				transform.LookAt(Enemy26.transform.position);	
				attacking26.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy26.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone16=Instantiate(bloodparticles2,new Vector3(Enemy26.transform.position.x,Enemy26.transform.position.y+1,Enemy26.transform.position.z),Enemy26.transform.rotation) as GameObject;
					Destroy(bloodclone16,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy26.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy26.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy26.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter26++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy27) {
			if(Enemy==Enemy27||Enemy_2==Enemy27||Enemy_3==Enemy27){
				transform.LookAt(Enemy27.transform.position);	
				attacking27.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy27.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone17=Instantiate(bloodparticles2,new Vector3(Enemy27.transform.position.x,Enemy27.transform.position.y+1,Enemy27.transform.position.z),Enemy27.transform.rotation) as GameObject;
					Destroy(bloodclone17,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy27.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy27.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy27.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter27++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 28 uses bloodclone18 and follows the same branch as the other slots in this run.
		if (Enemy28) {
			if(Enemy==Enemy28||Enemy_2==Enemy28||Enemy_3==Enemy28){
				transform.LookAt(Enemy28.transform.position);	
				attacking28.firstattack=true;

				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy28.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone18=Instantiate(bloodparticles2,new Vector3(Enemy28.transform.position.x,Enemy28.transform.position.y+1,Enemy28.transform.position.z),Enemy28.transform.rotation) as GameObject;
					Destroy(bloodclone18,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy28.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy28.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy28.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter28++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy29) {
			if(Enemy==Enemy29||Enemy_2==Enemy29||Enemy_3==Enemy29){
				transform.LookAt(Enemy29.transform.position);	
				attacking29.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy29.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone19=Instantiate(bloodparticles2,new Vector3(Enemy29.transform.position.x,Enemy29.transform.position.y+1,Enemy29.transform.position.z),Enemy29.transform.rotation) as GameObject;
					Destroy(bloodclone19,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy29.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy29.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy29.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter29++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 30 is the last branched slot and uses bloodclone20, the highest clone field touched
		// here.
		if (Enemy30) {
			if(Enemy==Enemy30||Enemy_2==Enemy30||Enemy_3==Enemy30){
				transform.LookAt(Enemy30.transform.position);	
				attacking30.firstattack=true;
				if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
				{
					yield return new WaitForSeconds (0.3f);
					Enemy30.transform.GetComponent<Animation>().CrossFade("hit");
					bloodclone20=Instantiate(bloodparticles2,new Vector3(Enemy30.transform.position.x,Enemy30.transform.position.y+1,Enemy30.transform.position.z),Enemy30.transform.rotation) as GameObject;
					Destroy(bloodclone20,1);
					yield return new WaitForSeconds (0.4f);
					transform.GetComponent<Animation>().CrossFade("idle");
					Enemy30.transform.GetComponent<Animation>().CrossFade("idle");
				}
				else
				{
					Enemy30.transform.GetComponent<Animation>().CrossFade("hit");
					yield return new WaitForSeconds (0.4f);
					Enemy30.transform.GetComponent<Animation>().CrossFade("idle");
				}
				eneCounter30++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slots 31 to 34 use the fixed 0.4 second pattern: set the flag, play hit, return to idle,
		// with no scene check.
		if (Enemy31) {
			if(Enemy==Enemy31||Enemy_2==Enemy31||Enemy_3==Enemy31){
				transform.LookAt(Enemy31.transform.position);	
				Enemy31.transform.GetComponent<Animation>().CrossFade("hit");
				attacking31.firstattack=true;
				yield return new WaitForSeconds (0.4f);
				Enemy31.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter31++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy32) {
			if(Enemy==Enemy32||Enemy_2==Enemy32||Enemy_3==Enemy32){
				transform.LookAt(Enemy32.transform.position);	
				attacking32.firstattack=true;
				Enemy32.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.4f);
				Enemy32.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter32++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy33) {
			if(Enemy==Enemy33||Enemy_2==Enemy33||Enemy_3==Enemy33){
				transform.LookAt(Enemy33.transform.position);	
				Enemy33.transform.GetComponent<Animation>().CrossFade("hit");
				attacking33.firstattack=true;
				yield return new WaitForSeconds (0.4f);
				Enemy33.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter33++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy34) {
			if(Enemy==Enemy34||Enemy_2==Enemy34||Enemy_3==Enemy34){
				transform.LookAt(Enemy34.transform.position);	
				Enemy34.transform.GetComponent<Animation>().CrossFade("hit");
				attacking34.firstattack=true;
				yield return new WaitForSeconds (0.4f);
				Enemy34.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter34++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slot 35 repeats slot 1 exactly: a 0.2 second hit, back to idle, with no flag.
		if (Enemy35) {
			if(Enemy==Enemy35||Enemy_2==Enemy35||Enemy_3==Enemy35){
				transform.LookAt(Enemy35.transform.position);	
				Enemy35.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);
				Enemy35.transform.GetComponent<Animation>().CrossFade("idle");
				eneCounter35++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// Slots 36 to 40 are short 0.2 second reactions with no flag. Slots 36, 37 and 39 end in
		// "shooting"; slots 38 and 40 end in "shoot".
		if (Enemy36) {
			if(Enemy==Enemy36||Enemy_2==Enemy36||Enemy_3==Enemy36){
				transform.LookAt(Enemy36.transform.position);	
				Enemy36.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);
				Enemy36.transform.GetComponent<Animation>().CrossFade("shooting");
				eneCounter36++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy37) {
			if(Enemy==Enemy37||Enemy_2==Enemy37||Enemy_3==Enemy37){
				transform.LookAt(Enemy37.transform.position);	
				Enemy37.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);
				Enemy37.transform.GetComponent<Animation>().CrossFade("shooting");
				eneCounter37++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy38) {
			if(Enemy==Enemy38||Enemy_2==Enemy38||Enemy_3==Enemy38){
				transform.LookAt(Enemy38.transform.position);	
				Enemy38.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);
				Enemy38.transform.GetComponent<Animation>().CrossFade("shoot");
				eneCounter38++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy39) {
			if(Enemy==Enemy39||Enemy_2==Enemy39||Enemy_3==Enemy39){
				transform.LookAt(Enemy39.transform.position);	
				Enemy39.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);
				Enemy39.transform.GetComponent<Animation>().CrossFade("shooting");
				eneCounter39++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		if (Enemy40) {
			if(Enemy==Enemy40||Enemy_2==Enemy40||Enemy_3==Enemy40){
				transform.LookAt(Enemy40.transform.position);	
				Enemy40.transform.GetComponent<Animation>().CrossFade("hit");
				yield return new WaitForSeconds (0.2f);
				Enemy40.transform.GetComponent<Animation>().CrossFade("shoot");
				eneCounter40++;
				GetComponent<AudioSource>().clip=hitsound3;
				GetComponent<AudioSource>().PlayOneShot(hitsound3);
			}
		}
		// The closing tail is timed by scene index, using the same set as the branched slots.
		// Example: on scene 3 with Enemy1 and Enemy5 matched, the buttons come back at 0.1 + 0.2 +
		// 0.7 + 0.55 + 0.2 = 1.75 seconds. With no match at all they come back at 0.85 seconds.
		if(Application.loadedLevel==3||Application.loadedLevel==4||Application.loadedLevel==6||Application.loadedLevel==7||Application.loadedLevel==9||Application.loadedLevel==10||Application.loadedLevel==13||Application.loadedLevel==15)
		{
			// After the last slot the coroutine waits 0.55 seconds, crossfades the hero to idle,
			// then waits another 0.2 seconds. That is a 0.75 second tail.
			yield return new WaitForSeconds (0.55f);
			transform.GetComponent<Animation>().CrossFade("idle");
			yield return new WaitForSeconds (0.2f);
			// Activates all four button objects together. SetActive(true) on an object that is
			// already active changes nothing. If the coroutine is stopped before this point, for
			// example because the hero object is deactivated or destroyed, these lines never run.
			punchBtn.SetActive(true);
			kickbtn.SetActive(true);
			punchbtn2.SetActive(true);
			kickbtn2.SetActive(true);
		}
		// A second, disjoint set of scene indices: 5, 8, 11, 12, 14, 16, 17. A scene index found
		// in neither set runs neither block, so the run ends without the hero idle crossfade and
		// without activating any button.
		if(Application.loadedLevel==5||Application.loadedLevel==8||Application.loadedLevel==11||Application.loadedLevel==12||Application.loadedLevel==14||Application.loadedLevel==16||Application.loadedLevel==17)
		{
			// This tail lasts 0.8 + 0.3 = 1.1 seconds. Example: on scene 5 with only Enemy5
			// matched, where the plain 0.4 second branch runs, the buttons come back at 0.1 + 0.4
			// + 1.1 = 1.6 seconds.
			yield return new WaitForSeconds (0.8f);
			transform.GetComponent<Animation>().CrossFade("idle");
			yield return new WaitForSeconds (0.3f);
			// Activates the same four button objects in the same order as the other tail. Only the
			// delays before this point differ between the two scene sets.
			punchBtn.SetActive(true);
			kickbtn.SetActive(true);
			punchbtn2.SetActive(true);
			kickbtn2.SetActive(true);
		}

	}
}
