using UnityEngine;

/// <summary>
/// Sits on the gun deep in a shooter enemy; the enemy's death switches it off.
/// </summary>
public class chunks36 : MonoBehaviour {
}
