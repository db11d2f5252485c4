using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward38.Start has cleared the
/// flag, it sets bulletnew and BulletForward38.bulletchk. BulletForward38 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking38 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward38.bulletchk = true;
	}
}
