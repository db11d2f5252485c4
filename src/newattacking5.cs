using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward.Start has cleared the
/// flag, it sets bulletnew and BulletForward.bulletchk. BulletForward re-arms itself every 3 s from then on.
/// </summary>
public class newattacking5 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward.bulletchk = true;
	}
}
