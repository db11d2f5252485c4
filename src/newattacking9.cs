using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward4.Start has cleared the
/// flag, it sets bulletnew and BulletForward4.bulletchk. BulletForward4 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking9 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward4.bulletchk = true;
	}
}
