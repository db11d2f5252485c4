/*
 * Checks the opening of level5, where the camera cube glides to heroCube3 and the hero then gets
 * the controls, and checks that level7 keeps Enemy1 hidden once its controls are on.
 */
using UnityEngine;
using Xunit;

public class IntroGlideTests
{
	[Fact]
	public void CameraGlidesToTheHeroThenHandsHimTheControls()
	{
		Game.Load("level5");
		var cube = Game.Find("CameraCube");
		var spot = Game.Find("heroCube3").transform;
		var hero = Game.Find("Hero Player");
		// The hero starts inactive. Within 0.1 seconds he is active and rotationCam is off.
		Assert.False(hero.activeSelf);
		Game.Wait(0.1f);
		Assert.False(cube.GetComponent<rotationCam>().enabled);
		Assert.True(hero.activeSelf);
		var facing = cube.transform.rotation;
		float last = Vector3.Distance(cube.transform.position, spot.position);
		// For 150 frames the distance to the spot must drop every frame until it is exactly 0, so
		// the glide may neither stall nor overshoot. The facing must not change on the way.
		for (int i = 0; i < 150; i++)
		{
			Engine.Frame();
			float now = Vector3.Distance(cube.transform.position, spot.position);
			Assert.True(now < last || now == 0f);
			last = now;
		}
		Assert.Equal(0f, last);
		Assert.Equal(facing, cube.transform.rotation);
		Assert.False(Game.Find("Joystick").activeSelf);

		// The controls and the radar appear only in the next 0.5 seconds, and the listed actors
		// are hidden by then.
		Game.Wait(0.5f);
		Assert.True(Game.Find("Joystick").activeSelf && Game.Find("PunchButtons").activeSelf && Game.Find("KickButtons").activeSelf);
		Assert.True(hero.GetComponent<RadarSystem>().enabled);
		foreach (var actor in new[] { "Gangster1", "InnocentMurga", "innocentmurga2", "fake5", "fake6" })
			Assert.False(Game.Find(actor).activeSelf);
		Assert.True(Game.Find("Enemy1").activeSelf);
		var camera = Game.Find("MainCamera2").transform;
		// With the hero moved to (4,0,0), MainCamera2 settles within 0.1 of (4,3,-6), an offset of
		// (0,3,-6), and looks straight at him.
		hero.transform.position = new Vector3(4f, 0f, 0f);
		Game.Wait(2f);
		Assert.True(Vector3.Distance(camera.position, new Vector3(4f, 3f, -6f)) < 0.1f);
		Assert.True(Vector3.Distance(camera.forward, (hero.transform.position - camera.position).normalized) < 0.01f);
		Assert.DoesNotContain("Error", Game.Log.ToString());
	}

	[Fact]
	public void OnIndex7Enemy1StaysHidden()
	{
		Game.Load("level7");
		Game.Wait(3.5f);
		Assert.True(Game.Find("Joystick").activeSelf);
		Assert.False(Game.Find("Enemy1").activeSelf);
	}
}
