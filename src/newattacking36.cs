using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward36.Start has cleared the
/// flag, it sets bulletnew and BulletForward36.bulletchk. BulletForward36 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking36 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward36.bulletchk = true;
	}
}
