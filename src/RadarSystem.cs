using UnityEngine;

/// <summary>
/// The hero's radar; the level switches it on when play starts and off when the level is complete.
/// </summary>
public class RadarSystem : MonoBehaviour {
}
