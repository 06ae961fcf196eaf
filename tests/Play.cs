// Test helpers: the scene of example/Scene.cs as at a new start, frames, shots and what was printed.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class Play {
	// No saved prefs, and the scripts' statics at their first values, as in a new process.
	public static Scene Load () {
		Engine.Clear ();
		PlayerPrefs.DeleteAll ();
		runbullet.MyBullet = 30;
		runbullet.MyBullet1 = 40;
		runbullet.MyBullet2 = 3;
		runbullet.AutoShots = 0;
		bulletdestroy.hits = 0;
		Scene s = Scene.Load ();
		Frames (0.02f);
		return s;
	}

	// The splash's play, then the level's button on the chooser.
	public static Scene Level (int level) {
		Scene s = Load ();
		s.pauseplay.splash_play ();
		s.pauseplay.Play_bt (level);
		Frames (0.02f);
		return s;
	}

	public static void Frames (float seconds) {
		for (int i = 0; i < Math.Round (seconds / 0.02f); i++)
			Engine.Step (0.02f);
	}

	public static string Log (Action action) {
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter ();
		Console.SetOut (log);
		try {
			action ();
		} finally {
			Console.SetOut (console);
		}
		return log.ToString ();
	}

	public static GameObject[] Tagged (string tag) {
		return GameObject.FindGameObjectsWithTag (tag);
	}

	public static GameObject Enemy<T> () where T : Component {
		return Tagged ("Enemy").Concat (Tagged ("Enemy2")).First (e => e.GetComponent<T> ());
	}

	// Fires once the gun's gate is open, and delivers the bullet to the target as physics would.
	public static GameObject Shoot (Scene s, GameObject target) {
		Frames (1.1f);
		s.gun.Run_Bulet ();
		GameObject bullet = Tagged ("playerbullet").Last ();
		Engine.Collide (bullet, target);
		return bullet;
	}

	public static void Near (Vector3 expected, Vector3 actual, float within = 0.01f) {
		Assert.True (Math.Abs (expected.x - actual.x) + Math.Abs (expected.y - actual.y) + Math.Abs (expected.z - actual.z) < within, expected + " != " + actual);
	}

	public static void Same (Quaternion expected, Quaternion actual) {
		float dot = expected.x * actual.x + expected.y * actual.y + expected.z * actual.z + expected.w * actual.w;
		Assert.True (Math.Abs (dot) > 0.9999f, "rotations differ");
	}
}
