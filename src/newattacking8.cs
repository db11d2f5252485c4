using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward3.Start has cleared the
/// flag, it sets bulletnew and BulletForward3.bulletchk. BulletForward3 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking8 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward3.bulletchk = true;
	}
}
