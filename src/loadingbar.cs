/*
 * Loads the scene named "level" plus LevelSelection.lnumber asynchronously, so lnumber 3 loads
 * "level3". Each frame the image fill is set to the load progress. If the fill reaches exactly 1,
 * it is reset to 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class loadingbar : MonoBehaviour {
	
	private RectTransform rectComponent;
	private Image imageComp;
	public float speed;
	AsyncOperation asych;
	IEnumerator Start()
	{
		asych = Application.LoadLevelAsync ("level"+LevelSelection.lnumber);
		rectComponent = GetComponent<RectTransform>();
		imageComp = rectComponent.GetComponent<Image>();
		imageComp.fillAmount = 0f;
		
		yield return asych;
	}
	void Update () {
		if (imageComp.fillAmount != 1f)
		{
			imageComp.fillAmount = asych.progress;
		}
		else
		{
			imageComp.fillAmount = 0f;
		}
	}
}
