using UnityEngine;

/// <summary>
/// Enemy 30's attack script: the level switches it on, and the hero's first hit on the enemy sets
/// firstattack.
/// </summary>
public class attacking30 : MonoBehaviour {

	public static bool firstattack;
}
