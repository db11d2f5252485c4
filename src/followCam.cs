using UnityEngine;

/// <summary>
/// The level camera: it follows its target from behind and above. The intro scripts send SetTar2 and
/// f_herostart to hand it the hero, and BulletView2 to move it to the second cutscene view.
/// </summary>
public class followCam : MonoBehaviour {

	public Transform target;
	public GameObject hero;
	public Transform view2;
	public Vector3 offset = new Vector3 (0f, 3f, -6f);
	public float smooth = 5f;

	void LateUpdate () {
		if (target == null) {
			return;
		}
		transform.position = Vector3.MoveTowards (transform.position, target.position + offset, smooth * Time.deltaTime * Vector3.Distance (transform.position, target.position + offset));
		transform.LookAt (target.position);
	}

	void SetTar2 () {
		target = hero.transform;
	}

	void f_herostart () {
		target = hero.transform;
	}

	void BulletView2 () {
		target = null;
		transform.position = view2.position;
		transform.rotation = view2.rotation;
	}
}
