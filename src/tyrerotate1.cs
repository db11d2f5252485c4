using UnityEngine;

/// <summary>
/// Spins a wheel that is mounted the other way round, so it turns backwards about its axle.
/// </summary>
public class tyrerotate1 : MonoBehaviour {

	public float speed = 360f;

	void Update () {
		transform.Rotate (-speed * Time.deltaTime, 0f, 0f);
	}
}
