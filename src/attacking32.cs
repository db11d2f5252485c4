using UnityEngine;

/// <summary>
/// Enemy 32's attack script: the level switches it on, and the hero's first hit on the enemy sets
/// firstattack.
/// </summary>
public class attacking32 : MonoBehaviour {

	public static bool firstattack;
}
