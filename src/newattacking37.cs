using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward37.Start has cleared the
/// flag, it sets bulletnew and BulletForward37.bulletchk. BulletForward37 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking37 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward37.bulletchk = true;
	}
}
