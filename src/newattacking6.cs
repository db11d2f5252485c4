using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward1.Start has cleared the
/// flag, it sets bulletnew and BulletForward1.bulletchk. BulletForward1 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking6 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward1.bulletchk = true;
	}
}
