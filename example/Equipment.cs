// The "equipment" scene: an object that turns to look at its target.
using UnityEngine;

public static partial class Scenes
{
	static void Equipment()
	{
		var target = Obj("Target", 0f, 0f, 5f);
		Obj("Looker").Add<LookAtTarget>(l => l.target = target.transform);
	}
}
