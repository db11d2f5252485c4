/*
 * Spins this UI element clockwise on screen about its Z axis every frame, at rotateSpeed degrees
 * per second regardless of frame rate.
 */
using UnityEngine;
using UnityEngine.UI;

public class SimpleLoading : MonoBehaviour {
	
	private RectTransform rectComponent;
	private Image imageComp;
	public float  rotateSpeed = 200f;

	void Start () {
		rectComponent = GetComponent<RectTransform>();
		imageComp = rectComponent.GetComponent<Image>();
		
		
	}
	void Update () {

		rectComponent.Rotate(0f,0f, -(rotateSpeed * Time.deltaTime));
	}
}
