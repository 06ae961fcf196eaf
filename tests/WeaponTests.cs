using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class WeaponTests {
	[Fact]
	public void ZoomStepsAndResets () {
		Engine.Clear ();
		BTzoom zoom = new GameObject ("BTzoom").AddComponent<BTzoom> ();
		zoom.maincamera = new GameObject ("Main Camera").AddComponent<Camera> ();
		Engine.Step (0.02f);
		foreach (float fov in new float[] { 30, 15, 60, 30 }) {
			zoom.zoom_bt ();
			Assert.Equal (fov, zoom.maincamera.fieldOfView);
		}
		zoom.Start ();
		Assert.Equal (60, zoom.maincamera.fieldOfView);
	}
}
