using UnityEngine;

/// <summary>
/// Enemy 10's attack script: the level switches it on, and the hero's first hit on the enemy sets
/// firstattack.
/// </summary>
public class attacking10 : MonoBehaviour {

	public static bool firstattack;
}
