using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward40.Start has cleared the
/// flag, it sets bulletnew and BulletForward40.bulletchk. BulletForward40 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking40 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward40.bulletchk = true;
	}
}
