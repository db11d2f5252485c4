using UnityEngine;
using System.Collections;

/// <summary>
/// Opens its enemy's fire once: after the first frame, so after BulletForward5.Start has cleared the
/// flag, it sets bulletnew and BulletForward5.bulletchk. BulletForward5 re-arms itself every 3 s from then on.
/// </summary>
public class newattacking10 : MonoBehaviour {

	public static bool bulletnew;

	IEnumerator Start () {
		yield return null;
		bulletnew = true;
		BulletForward5.bulletchk = true;
	}
}
