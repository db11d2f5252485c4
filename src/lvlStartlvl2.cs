/*
 * Runs the opening of a level: a camera cube glides to the hero, then play controls appear. Start
 * clears the static flags and launches the lvlstart coroutine. That coroutine snaps cameraCube to
 * cameracube2 and sets cameramove, which makes Update move cameraCube toward heroCube3 each frame.
 * After the inspector delay time, the coroutine enables the hero's radar and on-screen controls,
 * hides several scene objects and may activate Enemy1.
 */
using UnityEngine;
using System.Collections;

public class lvlStartlvl2: MonoBehaviour {
	public GameObject mainCamera1;
	public GameObject mainCamera2;
	public GameObject hero;
	public GameObject joystick;
	public GameObject punchbtn;
    public GameObject kickbtn;
	public GameObject cameraCube;
	public GameObject cameracube2;
	public float speed = 10f;
	public GameObject heroCube3;
	/// <summary>
	/// Static, so it is shared by every instance and survives scene reloads; Start resets it so a
	/// reloaded level begins with the camera still.
	/// </summary>
	private static bool cameramove = false;
	public GameObject Gangster1;
	public GameObject InnocentMurga;
	public GameObject innocentmurga2;
	public GameObject fake5;
	public GameObject fake6;
	public GameObject Enemy1;
	public GameObject Enemy2;
	public GameObject Enemy3;
	public GameObject Enemy4;
	public GameObject Enemy5;
	public GameObject Enemy6;
    public GameObject Enemy7;
	public float time;
	private static bool particles;
	public GameObject particlesPos;
	public GameObject chunks2;
	public GameObject clone2;
	private float step;

	void Start()
	{
		cameramove = false;
		StartCoroutine("lvlstart");
		particles = false;
	}

	void Update()
	{
		// Step is distance per frame, so the speed is frame-rate independent: with speed 10 and a
		// 0.02 s frame, the cube moves at most 0.2 units toward heroCube3.
		float step = speed * Time.deltaTime;
		step = speed * Time.deltaTime;
		if (cameramove == true) {
			// The particles flag flips to true once, on the first frame the camera moves, and
			// stays true until Start runs again.
			if (particles == false) {
				
				particles = true;
			}
			// MoveTowards never overshoots, so once the cube reaches heroCube3 it stays on that
			// point.
			cameraCube.transform.position = Vector3.MoveTowards(cameraCube.transform.position ,heroCube3.transform.position, step);
		}

	}

	IEnumerator lvlstart()
	{
		yield return new WaitForSeconds(0f);
		yield return new WaitForSeconds(0f);
		cameraCube.transform.position = cameracube2.transform.position;
		cameraCube.transform.rotation = cameracube2.transform.rotation;
		// The rotationCam component is turned off before the follow begins, so it does not rotate
		// or move the cube during the glide.
		cameraCube.gameObject.GetComponent<rotationCam>().enabled = false;
		cameramove = true;
		hero.SetActive(true);
		yield return new WaitForSeconds(0f);
		print("camON");
		// The hero and controls stay inactive for this many seconds while the camera travels; a
		// time of 0 shows them almost at once.
		yield return new WaitForSeconds(time);
		// SendMessageUpwards calls f_herostart on mainCamera2's own object and its parents.
		mainCamera2.SendMessageUpwards ("f_herostart");
		hero.gameObject.GetComponent<RadarSystem>().enabled = true;
		joystick.SetActive (true);
        punchbtn.SetActive(true);
		kickbtn.SetActive(true);
		Gangster1.SetActive(false);
		InnocentMurga.SetActive(false);
		innocentmurga2.SetActive(false);
		fake5.SetActive(false);
		fake6.SetActive(false);
      
		// Enemy1 is activated on every loaded level index except 7, 12 and 17, where it keeps its
		// scene state.
		if (Application.loadedLevel == 7 || Application.loadedLevel == 12 || Application.loadedLevel == 17) {
			
		} else {
			Enemy1.SetActive (true);
		}
	}
}
