/*
 * Spawns a Missile at MissilePos when the shared bulletchk flag is raised, moves it toward the
 * hero every frame, and on hitting "Hero Player" triggers the hit reaction, health count, blood
 * particles and sound. Each shot starts BulletsFake, which re-raises bulletchk after three seconds
 * and clears newattacking40.bulletnew, so firing repeats.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BulletForward40 : MonoBehaviour
{

    public GameObject Missile;
    public GameObject MissilePos;

    public static bool bulletchk;
    public static bool soundchk;

    public GameObject hero;
    public AudioClip hitsound;
   GameObject bullet;

    public GameObject bloodparticles;
    public GameObject clones;


    void Start()
    {
        bulletchk = false;
        soundchk = false;

    }

    // Update is called once per frame
    void Update()
    {


        if (bulletchk)
        {
            bulletchk = false;

            // Only the newest missile is held in bullet, and only that one is moved.
            bullet = Instantiate(Missile, MissilePos.transform.position, MissilePos.transform.rotation);
            StartCoroutine("BulletsFake");
        }

        if (bullet)
        {
            //for accurating shooting

            bullet.transform.Translate(Vector3.forward * 10f);
            // From there it closes up to 10 more units on the hero, so it reaches him within a
            // few frames however far he stands.
            bullet.transform.position = Vector3.MoveTowards(bullet.transform.position, hero.transform.position, 10.0f);

            Destroy(bullet, 2.0f);

        }

    }


    void OnCollisionEnter(Collision hit)
    {


        if (hit.collider.name == "Hero Player")
        {

            heroattack.aniControl = true;

            soundchk = true;

            // This is a plain counter shared through the static field, raised once per hit.
            herohealth.lifecount++;

            Destroy(gameObject);

            new WaitForSeconds(1);


            hit.transform.gameObject.GetComponent<Animation>().CrossFade("react");
            // Particles appear one unit above the hero's origin and are removed after one second.
            clones = Instantiate(bloodparticles, new Vector3(hero.transform.position.x, hero.transform.position.y + 1f, hero.transform.position.z), hero.transform.rotation) as GameObject;
            Destroy(clones, 1.0f);
            //Player hiting
            hit.transform.gameObject.GetComponent<AudioSource>().PlayOneShot(hitsound);


        }


    }

    IEnumerator BulletsFake()
    {

        yield return new WaitForSeconds(3);
        bulletchk = true;
        soundchk = false;
        newattacking40.bulletnew = false;
    }



}
