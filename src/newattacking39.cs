using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward39.Start has cleared the
/// flag, it sets bulletnew and BulletForward39.bulletchk. BulletForward39 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking39 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward39.bulletchk = true;
	}
}
