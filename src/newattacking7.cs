using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward2.Start has cleared the
/// flag, it sets bulletnew and BulletForward2.bulletchk. BulletForward2 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking7 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward2.bulletchk = true;
	}
}
