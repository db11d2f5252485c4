using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward35.Start has cleared the
/// flag, it sets bulletnew and BulletForward35.bulletchk. BulletForward35 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking35 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward35.bulletchk = true;
	}
}
