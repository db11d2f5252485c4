/*
 * Holds the hero's combat state as inspector-assigned scene references and static fields, and
 * resets that static state when the component starts. Most data comes in numbered groups of forty:
 * a GameObject per enemy, plus a static counter, a public killed flag and a private death flag for
 * each. Because the fields are static, they belong to the type rather than to one component, so
 * any script can read or write the public ones. Unity keeps static values across scene reloads,
 * which is why Start puts every static field of the class back to its default. Start then turns on
 * the attack scripts of two enemies.
 */
using UnityEngine;
using UnityEngine.UI;

// This class is used for attacks on the enemy

public partial class heroattack : MonoBehaviour {



	/// <summary>
	/// Camera objects assigned in the inspector; the code shown never reads them.
	/// </summary>
	public GameObject MainCamera;
	public GameObject MainCamer1;

	/// <summary>
	/// Forty enemy slots numbered 1 to 40. Each number lines up with the eneCounter, enemykilled
	/// and b_death field of the same number.
	/// </summary>
	public GameObject Enemy1;
	public GameObject Enemy2;
	public GameObject Enemy3;
	public GameObject Enemy4;
	public GameObject Enemy5;
	public GameObject Enemy6;
	public GameObject Enemy7;
	public GameObject Enemy8;
	public GameObject Enemy9;
	public GameObject Enemy10;
	public GameObject Enemy11;
	public GameObject Enemy12;
	public GameObject Enemy13;
	public GameObject Enemy14;
	public GameObject Enemy15;
	public GameObject Enemy16;
	public GameObject Enemy17;
	public GameObject Enemy18;
	public GameObject Enemy19;
	public GameObject Enemy20;
	public GameObject Enemy21;
	public GameObject Enemy22;
	public GameObject Enemy23;
	public GameObject Enemy24;
	public GameObject Enemy25;
	public GameObject Enemy26;
	public GameObject Enemy27;
	public GameObject Enemy28;
	public GameObject Enemy29;
	public GameObject Enemy30;
	public GameObject Enemy31;
	public GameObject Enemy32;
	public GameObject Enemy33;
	public GameObject Enemy34;
	public GameObject Enemy35;
	public GameObject Enemy36;
	public GameObject Enemy37;
	public GameObject Enemy38;
	public GameObject Enemy39;
	public GameObject Enemy40;
	public GameObject cam4;


	/// <summary>
	/// Static per-enemy counters, numbered 2 to 40 here; eneCounter1 is declared just above Start.
	/// All forty are set to 0 in Start.
	/// </summary>
	public static int eneCounter2;
	public static int eneCounter3;
	public static int eneCounter4;
	public static int eneCounter5;
	public static int eneCounter6;
	public static int eneCounter7;
	public static int eneCounter8;
	public static int eneCounter9;
	public static int eneCounter10;
	public static int eneCounter11;
	public static int eneCounter12;
	public static int eneCounter13;
	public static int eneCounter14;
	public static int eneCounter15;
	public static int eneCounter16;
	public static int eneCounter17;
	public static int eneCounter18;
	public static int eneCounter19;
	public static int eneCounter20;
	public static int eneCounter21;
	public static int eneCounter22;
	public static int eneCounter23;
	public static int eneCounter24;
	public static int eneCounter25;
	public static int eneCounter26;
	public static int eneCounter27;
	public static int eneCounter28;
	public static int eneCounter29;
	public static int eneCounter30;
	public static int eneCounter31;
	public static int eneCounter32;
	public static int eneCounter33;
	public static int eneCounter34;
	public static int eneCounter35;
	public static int eneCounter36;
	public static int eneCounter37;
	public static int eneCounter38;
	public static int eneCounter39;
	public static int eneCounter40;


	public GameObject Joystick; //this is where the joy sticks are set
	public GameObject joystick2;
	public GameObject joystick3;
	
	public GameObject punchBtn; //the buttons are set here
	public GameObject punchbtn2;
	public GameObject kickbtn;
	public GameObject kickbtn2;
	public GameObject btns; 
	/// <summary>
	/// A set of enemy references kept apart from the numbered Enemy1 to Enemy40 list.
	/// </summary>
	public GameObject Enemy;




	public GameObject Enemy_2;
	public GameObject Enemy_3;
	/// <summary>
	/// Particle prefabs and the objects that mark where they are placed.
	/// </summary>
	public GameObject bloodparticles;
	public GameObject particlespos;
	public GameObject bloodparticles2;



	/// <summary>
	/// Thirty inspector-assigned objects numbered 1 to 30. That is fewer than the forty enemy
	/// slots, so a number above 30 has no matching bloodclone.
	/// </summary>
	public GameObject bloodclone1;
	public GameObject bloodclone2;
	public GameObject bloodclone3;
	public GameObject bloodclone4;
	public GameObject bloodclone5;
	public GameObject bloodclone6;
	public GameObject bloodclone7;
	public GameObject bloodclone8;
	public GameObject bloodclone9;
	public GameObject bloodclone10;
	public GameObject bloodclone11;
	public GameObject bloodclone12;
	public GameObject bloodclone13;
	public GameObject bloodclone14;
	public GameObject bloodclone15;
	public GameObject bloodclone16;
	public GameObject bloodclone17;
	public GameObject bloodclone18;
	public GameObject bloodclone19;
	public GameObject bloodclone20;
	public GameObject bloodclone21;
	public GameObject bloodclone22;
	public GameObject bloodclone23;
	public GameObject bloodclone24;
	public GameObject bloodclone25;
	public GameObject bloodclone26;
	public GameObject bloodclone27;
	public GameObject bloodclone28;
	public GameObject bloodclone29;
	public GameObject bloodclone30;
	

	/// <summary>
	/// Raycast results for four directions. Each one pairs with the offset vector of the same
	/// direction below.
	/// </summary>
	private RaycastHit hit;
	private RaycastHit lefthit;
	private RaycastHit ritehit;
	private RaycastHit backhit;

	private Vector3 frontoffSets;
	private Vector3 leftoffSets;
	private Vector3 riteoffSets;
	private Vector3 backoffSets;

	public GameObject pausebtn;
	/// <summary>
	/// Ray reused for raycasts, stored in a field instead of a local.
	/// </summary>
	private Ray ray;
	public GameObject raycube;


	/// <summary>
	/// TextMesh that shows text in world space, not a UI Text element.
	/// </summary>
	public TextMesh cashadd;

	/// <summary>
	/// Public static flags, so other scripts can read and set them. Start sets both to false.
	/// </summary>
	public static bool aniControl;


	public static bool flyingchk;


	/// <summary>
	/// Private scene helpers; the code shown never assigns them.
	/// </summary>
	private GameObject empty;
	private Animation anim;
	public Material theNewMaterial;

	/// <summary>
	/// Public per-enemy killed flags, numbered 1 to 40. Start clears all forty on each start.
	/// </summary>
	public static bool enemykilled1;
	public static bool enemykilled2;
	public static bool enemykilled3;
	public static bool enemykilled4;
	public static bool enemykilled5;
	public static bool enemykilled6;
	public static bool enemykilled7;
	public static bool enemykilled8;
	public static bool enemykilled9;
	public static bool enemykilled10;
	public static bool enemykilled11;
	public static bool enemykilled12;
	public static bool enemykilled13;
	public static bool enemykilled14;
	public static bool enemykilled15;
	public static bool enemykilled16;
	public static bool enemykilled17;
	public static bool enemykilled18;
	public static bool enemykilled19;
	public static bool enemykilled20;
	public static bool enemykilled21;
	public static bool enemykilled22;
	public static bool enemykilled23;
	public static bool enemykilled24;
	public static bool enemykilled25;
	public static bool enemykilled26;
	public static bool enemykilled27;
	public static bool enemykilled28;
	public static bool enemykilled29;
	public static bool enemykilled30;
	public static bool enemykilled31;
	public static bool enemykilled32;
	public static bool enemykilled33;
	public static bool enemykilled34;
	public static bool enemykilled35;
	public static bool enemykilled36;
	public static bool enemykilled37;
	public static bool enemykilled38;
	public static bool enemykilled39;
	public static bool enemykilled40;


	/// <summary>
	/// Private static per-enemy flags, numbered 1 to 40. Being private, only code of this class can
	/// change them.
	/// </summary>
	static bool b_death1;
	static bool b_death2;
	static bool b_death3;
	static bool b_death4;
	static bool b_death5;
	static bool b_death6;
	static bool b_death7;
	static bool b_death8;
	static bool b_death9;
	static bool b_death10;
	static bool b_death11;
	static bool b_death12;
	static bool b_death13;
	static bool b_death14;
	static bool b_death15;
	static bool b_death16;
	static bool b_death17;
	static bool b_death18;
	static bool b_death19;
	static bool b_death20;
	static bool b_death21;
	static bool b_death22;
	static bool b_death23;
	static bool b_death24;
	static bool b_death25;
	static bool b_death26;
	static bool b_death27;
	static bool b_death28;
	static bool b_death29;
	static bool b_death30;
	static bool b_death31;
	static bool b_death32;
	static bool b_death33;
	static bool b_death34;
	static bool b_death35;
	static bool b_death36;
	static bool b_death37;
	static bool b_death38;
	static bool b_death39;
	static bool b_death40;

	/// <summary>
	/// Static stage flags. Along with b_lvlComplete, they are all set to false in Start.
	/// </summary>
	static bool comp2;
	static bool comp3;
	static bool comp4;
	static bool b_lvlComplete;
	/// <summary>
	/// Public static count shared by all scripts. Start sets it to 0, so any count is kept per run
	/// of the component, not across reloads.
	/// </summary>
	public static int EnemyCount;

	/// <summary>
	/// TextMesh for on-screen text placed in world space.
	/// </summary>
	public TextMesh target;



	/// <summary>
	/// Audio clips assigned in the inspector.
	/// </summary>
	public AudioClip hitsound;
	public AudioClip hitsound2;
	public AudioClip hitsound3;
	public AudioClip blastsound;
	public AudioClip hurdlesound;

	public GameObject particlesPos;
	public GameObject chunks2;
	public GameObject particlesPos1;
	public GameObject particlesPos2;
	public GameObject particlesPos3;

	/// <summary>
	/// Private references to objects created at runtime; they stay null until something assigns
	/// them.
	/// </summary>
	private GameObject clone2;
	private GameObject clone21;
	private GameObject clone22;
	private GameObject clone23;

	/// <summary>
	/// Private static particle flags and action counters. Start sets every one back to false or 0.
	/// </summary>
	static bool particles;
	static bool particles2;
	static bool particles3;
	static int punchcounter;
	static int punchcounter1;
	static int kickcounter;
	static int kickcounter1;
	static int jumpcounter;
	static int flycounter;
	/// <summary>
	/// Unlike the other action counters, this one is public, so other scripts can read and change
	/// it.
	/// </summary>
	public static int sitcounter;

	public static int eneCounter1;
	// Use this for initialization
	void Start () {

		// Each assignment below is needed because static fields keep their values when a scene is
		// reloaded. Without these resets, counters and killed flags from an earlier run would
		// carry into the new one. The resets also run each time any heroattack component starts,
		// so a second instance would clear state the first had already built up.
		aniControl = false;
		sitcounter = 0;
		b_lvlComplete = false;
		punchcounter = 0;
		kickcounter = 0;
		punchcounter1 = 0;
		kickcounter1 = 0;
		jumpcounter = 0;
		flycounter = 0;
		EnemyCount = 0;
		// All forty per-enemy counters are put back to 0, eneCounter1 through eneCounter40.
		eneCounter1 = 0;
		eneCounter2 = 0;
		eneCounter3 = 0;
		eneCounter4 = 0;
		eneCounter5 = 0;
		eneCounter6 = 0;
		eneCounter7 = 0;
		eneCounter8 = 0;
		eneCounter9 = 0;
		eneCounter10 = 0;
		eneCounter11 = 0;
		eneCounter12 = 0;
		eneCounter13 = 0;
		eneCounter14 = 0;
		eneCounter15 = 0;
		eneCounter16 = 0;
		eneCounter17 = 0;
		eneCounter18 = 0;
		eneCounter19 = 0;
		eneCounter20 = 0;
		eneCounter21 = 0;
		eneCounter22 = 0;
		eneCounter23 = 0;
		eneCounter24 = 0;
		eneCounter25 = 0;
		eneCounter26 = 0;
		eneCounter27 = 0;
		eneCounter28 = 0;
		eneCounter29 = 0;
		eneCounter30 = 0;
		eneCounter31 = 0;
		eneCounter32 = 0;
		eneCounter33 = 0;
		eneCounter34 = 0;
		eneCounter35 = 0;
		eneCounter36 = 0;
		eneCounter37 = 0;
		eneCounter38 = 0;
		eneCounter39 = 0;
		eneCounter40 = 0;


		// Clears all forty private death flags, so no enemy begins the run marked as dead.
		b_death1 = false;
		b_death2 = false;
		b_death3 = false;
		b_death4 = false;
		b_death5 = false;
		b_death6 = false;
		b_death7 = false;
		b_death8 = false;
		b_death9 = false;
		b_death10 = false;
		b_death11 = false;
		b_death12 = false;
		b_death13 = false;
		b_death14 = false;
		b_death15 = false;
		b_death16 = false;
		b_death17 = false;
		b_death18 = false;
		b_death19 = false;
		b_death20 = false;
		b_death21 = false;
		b_death22 = false;
		b_death23 = false;
		b_death24 = false;
		b_death25 = false;
		b_death26 = false;
		b_death27 = false;
		b_death28 = false;
		b_death29 = false;
		b_death30 = false;
		b_death31 = false;
		b_death32 = false;
		b_death33 = false;
		b_death34 = false;
		b_death35 = false;
		b_death36 = false;
		b_death37 = false;
		b_death38 = false;
		b_death39 = false;
		b_death40 = false;


		// Stage flags and particle flags return to false, so each run starts with no stage marked
		// complete.
		comp2 = false;
		comp3 = false;
		comp4 = false;


		particles = false;
		particles2 = false;
		particles3 = false;

		// All forty public killed flags are cleared. Any script that counts kills by reading them
		// starts from zero.
		enemykilled1 = false;
		enemykilled2 = false;
		enemykilled3 = false;
		enemykilled4 = false;
		enemykilled5 = false;
		enemykilled6 = false;
		enemykilled7 = false;
		enemykilled8 = false;
		enemykilled9 = false;
		enemykilled10 = false;
		enemykilled11 = false;
		enemykilled12 = false;
		enemykilled13 = false;
		enemykilled14 = false;
		enemykilled15 = false;
		enemykilled16 = false;
		enemykilled17 = false;
		enemykilled18 = false;
		enemykilled19 = false;
		enemykilled20 = false;
		enemykilled21 = false;
		enemykilled22 = false;
		enemykilled23 = false;
		enemykilled24 = false;
		enemykilled25 = false;
		enemykilled26 = false;
		enemykilled27 = false;
		enemykilled28 = false;
		enemykilled29 = false;
		enemykilled30 = false;
		enemykilled31 = false;
		enemykilled32 = false;
		enemykilled33 = false;
		enemykilled34 = false;
		enemykilled35 = false;
		enemykilled36 = false;
		enemykilled37 = false;
		enemykilled38 = false;
		enemykilled39 = false;
		enemykilled40 = false;
		
		particles = false;

		Enemy14.transform.GetComponent<attacking14> ().enabled = true;

		// Turns on the attacking16 component of Enemy16 in the same way, with the same need for
		// Enemy16 and its component to be present.
		Enemy16.transform.GetComponent<attacking16> ().enabled = true;




		// Put after the component calls, so this reset only happens if both of those calls
		// succeed.
		flyingchk = false;


	}
}
