/*
 * Checks LookAtTarget in the equipment scene: Looker eases toward the yaw of Target and keeps its
 * rotation when the target is null.
 */
using UnityEngine;
using Xunit;

public class LookAtTargetTests
{
	[Fact]
	public void TurnsTowardItsTargetOverFrames()
	{
		Game.Load("equipment");
		var looker = Game.Find("Looker");
		Game.Find("Target").transform.position = new Vector3(5f, 0f, 5f);
		// A target at (5,0,5) lies at yaw 45. One frame leaves the yaw strictly between 1 and 44,
		// and 45 is reached within a second.
		Engine.Frame();
		float first = looker.transform.rotation.eulerAngles.y;
		Assert.InRange(first, 1f, 44f);
		Game.Wait(1f);
		Assert.Equal(45f, looker.transform.rotation.eulerAngles.y, 1);
	}

	[Fact]
	public void WithNoTargetStaysAsItIs()
	{
		Game.Load("equipment");
		var looker = Game.Find("Looker");
		looker.GetComponent<LookAtTarget>().target = null;
		looker.transform.rotation = Quaternion.Euler(0f, 30f, 0f);
		Game.Wait(1f);
		Assert.Equal(30f, looker.transform.rotation.eulerAngles.y, 3);
		Assert.DoesNotContain("Exception", Game.Log.ToString());
	}
}
