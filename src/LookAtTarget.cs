using UnityEngine;

/// <summary>
/// Very simple script that will rotate the object to look at the specified target.
/// </summary>

[AddComponentMenu("NGUI/Examples/Look At Target")]
public class LookAtTarget : MonoBehaviour
{
	public int level;
	public Transform target;								// Target is Here
	public float speed = 8.0f;								// Speed is here


	Transform mTrans;

	void Start () 
	{ 
		mTrans = transform;


	}

	void LateUpdate ()										// Smoothly rotate towards the target
	{
		if (target != null)
		{
			Vector3 dir = target.position - mTrans.position;
			float mag = dir.magnitude;

			// Skips a near-zero direction, for which LookRotation has no defined facing.
			if (mag > 0.001f)
			{
				Quaternion goal = Quaternion.LookRotation(dir);
				// Clamp01 keeps the blend at 1 or below. At speed 8 and 60 fps the object turns
				// about 13% of the way each frame; below 8 fps it snaps straight to the target.
				mTrans.rotation = Quaternion.Slerp(mTrans.rotation, goal, Mathf.Clamp01( speed * Time.deltaTime));
			}
		}
	}
}
