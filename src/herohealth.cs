/*
 * Tracks hero damage in the static lifecount, which Start resets to 0. Each frame Update swaps a
 * growing number of the seven life icons to theNewMaterial as lifecount passes fixed thresholds.
 * At 50, Update turns off the controls and, once only, sets all forty heroattack enemykilled
 * flags. It then starts lvlfailed, which shows the failure dialog and freezes time.
 */
using UnityEngine;
using System.Collections;

public class herohealth : MonoBehaviour {
	public Material theNewMaterial;
	
	public GameObject life1;
	public GameObject life2;
	public GameObject life3;
	public GameObject life4;
	public GameObject life5;
	public GameObject life6;
	public GameObject life7;
	/// <summary>
	/// Because it is static, the value is shared by every instance and stays between scene loads
	/// until Start resets it.
	/// </summary>
	public static float lifecount=0;
	
	
	public GameObject bloodparticles;
	public GameObject bloodclone;
	public GameObject superman;
	public GameObject buttons;
	
	public GameObject pausebtn;
	/// <summary>
	/// Acts as a latch, so the failure sequence starts only once even though lifecount stays at 50
	/// or more on every later frame.
	/// </summary>
	private static bool lifeEnd;
	public GameObject MainCamera;
	public GameObject joystick;
	
	
	void Start () {
		lifecount = 0;
		lifeEnd = false;
	}
	/// <summary>
	/// Thresholds 5, 10, 17, 25, 32, 38 and 50 each grey out one more icon. For example, a
	/// lifecount of 26 passes the first four, so life1 to life4 get theNewMaterial. Icons are
	/// reassigned every frame while a threshold holds, and nothing here restores the old material
	/// if lifecount falls.
	/// </summary>
	void Update () {
		
		
		if ( lifecount >= 5 ){
			life1.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
		}
		
		if ( lifecount >= 10 ){
			life1.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life2.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
		}
		
		if ( lifecount >= 17 ) {
			life1.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life2.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life3.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
		}
		
		if ( lifecount >= 25 ) {
			life1.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life2.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life3.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life4.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
		}
		
		if ( lifecount >= 32 ) {
			life1.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life2.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life3.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life4.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life5.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
		}
		
		if ( lifecount >= 38 ) {
			life1.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life2.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life3.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life4.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life5.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life6.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
		}
		
		if ( lifecount >= 50 ){
			buttons.SetActive(false);
			joystick.SetActive(false);
			life1.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life2.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life3.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life4.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life5.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life6.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			life7.gameObject.GetComponent<Renderer> ().material = theNewMaterial;
			// Marks every enemy as killed before the failure sequence runs.
			if(!lifeEnd){
				heroattack.enemykilled1=true;
				heroattack.enemykilled2=true;
				heroattack.enemykilled3=true;
				heroattack.enemykilled4=true;
				heroattack.enemykilled5=true;
				heroattack.enemykilled6=true;
				heroattack.enemykilled7=true;
				heroattack.enemykilled8=true;
				heroattack.enemykilled9=true;
				heroattack.enemykilled10=true;
				heroattack.enemykilled11=true;
				heroattack.enemykilled12=true;
				heroattack.enemykilled13=true;
				heroattack.enemykilled14=true;
				heroattack.enemykilled15=true;
				heroattack.enemykilled16=true;
				heroattack.enemykilled17=true;
				heroattack.enemykilled18=true;
				heroattack.enemykilled19=true;
				heroattack.enemykilled20=true;
				heroattack.enemykilled21=true;
				heroattack.enemykilled22=true;
				heroattack.enemykilled23=true;
				heroattack.enemykilled24=true;
				heroattack.enemykilled25=true;
				heroattack.enemykilled26=true;
				heroattack.enemykilled27=true;
				heroattack.enemykilled28=true;
				heroattack.enemykilled29=true;
				heroattack.enemykilled30=true;
				heroattack.enemykilled31=true;
				heroattack.enemykilled32=true;
				heroattack.enemykilled33=true;
				heroattack.enemykilled34=true;
				heroattack.enemykilled35=true;
				heroattack.enemykilled36=true;
				heroattack.enemykilled37=true;
				heroattack.enemykilled38=true;
				heroattack.enemykilled39=true;
				heroattack.enemykilled40=true;
				lifeEnd=true;
				// Starting the coroutine by string needs the name to match lvlfailed exactly.
				StartCoroutine ("lvlfailed");
			}
		}
		
	}
	
	/// <summary>
	/// Hides the controls, waits 2.5 s, and calls Dia_Failed on a GameDialogs on this same object.
	/// It then sets timeScale to 0 last, because a WaitForSeconds after the freeze would never end.
	/// </summary>
	IEnumerator lvlfailed()
	{
		yield return new WaitForSeconds(0.01f);
		
		
		buttons.SetActive(false);
		joystick.SetActive(false);
		pausebtn.SetActive(false);
		yield return new WaitForSeconds(2.5f);
		transform.gameObject.GetComponent<GameDialogs>().Dia_Failed ();
		
		
		Time.timeScale = 0;
		
	}
}
