using UnityEngine;

/// <summary>
/// A button of the level-select menu: a click picks its level and opens the loading screen, which
/// loads "level" + lnumber.
/// </summary>
public class LevelSelection : MonoBehaviour {

	public static int lnumber;
	public int level;

	void OnClick () {
		lnumber = level;
		Application.LoadLevel ("loading");
	}
}
