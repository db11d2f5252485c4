/*
 * Fills the image at speed per second and restarts from empty once full. fillAmount is clamped to
 * 0–1, so it lands on 1 and the else branch resets it; a speed of 0.5 gives a 2 second loop.
 */
using UnityEngine;
using UnityEngine.UI;
public class loadingcolorful : MonoBehaviour {

	private RectTransform rectComponent;
	private Image imageComp;
	public float speed; 
	void Start () {
		rectComponent = GetComponent<RectTransform>();
		imageComp = rectComponent.GetComponent<Image>();
		imageComp.fillAmount = 0f;
	}
	void Update () {
		if (imageComp.fillAmount != 1f)
		{
			imageComp.fillAmount += Time.deltaTime * speed;
		}
		else
		{
			imageComp.fillAmount = 0f;
		}
	}
}
