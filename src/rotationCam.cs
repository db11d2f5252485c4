using UnityEngine;

/// <summary>
/// Turns the camera rig slowly about the vertical axis while it is enabled.
/// </summary>
public class rotationCam : MonoBehaviour {

	public float speed = 10f;

	void Update () {
		transform.Rotate (0f, speed * Time.deltaTime, 0f);
	}
}
