using UnityEngine;

/// <summary>
/// Drives a character or a vehicle forward along its facing while it is enabled.
/// </summary>
public class CharterScript : MonoBehaviour {

	public float speed = 2f;

	void Update () {
		transform.Translate (Vector3.forward * speed * Time.deltaTime);
	}
}
