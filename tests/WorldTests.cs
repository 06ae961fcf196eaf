/*
 * These tests cover turning the view by touch, sideways steps, the easing of the frame camera, the
 * Mover object, timed explosions, a follower camera and the sound sources. Scenes come from
 * Play.Load or Play.Level. Positions are compared with Play.Near, a sum of per-axis gaps, and
 * rotations with Play.Same.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldTests {
	[Fact]
	public void DragsTurnTheViewSlowerWhenZoomed () {
		Scene s = Play.Level (0);
		Transform player = s.player.transform;
		Quaternion expected = player.rotation;
		Touch drag = new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2 (20, 10) };
		Touch rest = new Touch { phase = TouchPhase.Stationary };
		Engine.Touch (drag);
		Play.Frames (0.02f);
		// A drag of (20, 10) turns the view by (-5, 12), which is 0.6 degrees per pixel sideways
		// and -0.5 degrees per pixel vertically. Multiplying on the right applies the turn in
		// local axes.
		expected *= Quaternion.Euler (-5, 12, 0);
		Play.Same (expected, player.rotation);
		s.pauseplay.bz.zoom_bt ();
		Play.Frames (0.02f);
		// At a field of view of 30, the same drag gives (-1.6, 4), which is 0.2 and -0.16 degrees
		// per pixel.
		expected *= Quaternion.Euler (-1.6f, 4, 0);
		Play.Same (expected, player.rotation);
		s.pauseplay.bz.zoom_bt ();
		// The second zoom press sets the field of view to 15, but the turn stays (-1.6, 4). Only
		// the moved touch counts, and the stationary touch alone turns nothing.
		Engine.Touch (rest, drag);
		Play.Frames (0.02f);
		expected *= Quaternion.Euler (-1.6f, 4, 0);
		Play.Same (expected, player.rotation);
		Engine.Touch (rest);
		Play.Frames (0.02f);
		Play.Same (expected, player.rotation);
	}

	[Fact]
	public void StepsSidewaysBetweenTheEnds () {
		Scene s = Play.Level (0);
		Vector3 start = s.player.transform.position;
		s.move.left_move ();
		// Each step moves 10 units along the player's local -x. movePlayer.z stops at -30 and 30,
		// and the button for the reached end is disabled.
		Play.Near (start + s.player.transform.rotation * new Vector3 (-10, 0, 0), s.player.transform.position);
		s.move.left_move ();
		s.move.left_move ();
		Play.Frames (0.02f);
		Assert.Equal (-30, movePlayer.z);
		Assert.False (s.move.left.interactable);
		Assert.True (s.move.right.interactable);
		for (int step = 0; step < 6; step++)
			s.move.right_move ();
		Play.Frames (0.02f);
		Assert.Equal (30, movePlayer.z);
		Assert.True (s.move.left.interactable);
		Assert.False (s.move.right.interactable);
	}

	[Fact]
	public void FrameEasesBeyondItsTargetAndLooksBack () {
		SmoothLookFrame frame = Play.Load ().frame;
		Vector3 look = frame.lookAtTarget.position, target = frame.frameTarget.position;
		// The frame aims 10 units beyond its target, away from the look point, and 5 units higher.
		// The first frame covers 4% of the way there.
		Vector3 wanted = target + (target - look).normalized * 10 + new Vector3 (0, 5, 0);
		Vector3 before = frame.transform.position;
		Play.Frames (0.02f);
		Play.Near (Vector3.Lerp (before, wanted, 0.04f), frame.transform.position);
		Play.Frames (10);
		Play.Near (wanted, frame.transform.position);
		Play.Same (Quaternion.LookRotation (look - frame.transform.position), frame.transform.rotation);
	}

	[Fact]
	public void MoverSlidesAlongZForAHundredSeconds () {
		Play.Load ();
		Transform mover = GameObject.Find ("Mover").transform;
		Play.Frames (49.98f);
		// After about 50 s the Mover is near z 105. By 110 s it rests at z 78.
		Play.Near (new Vector3 (397, 0, 105), mover.position, 0.05f);
		Play.Frames (60);
		Play.Near (new Vector3 (397, 0, 78), mover.position);
	}

	[Fact]
	public void ExplosionsComeEveryThreeSecondsInTheirArea () {
		Play.Load ();
		// The blasts are found by their clone name among Untagged objects.
		Func<GameObject[]> blasts = () => Play.Tagged ("Untagged").Where (g => g.name == "explosion_2(Clone)").ToArray ();
		// The first explosion appears between 1.9 s and 2.1 s, and the second one 3 s later. Both
		// stay inside the checked x and z bounds, at y 0.
		Play.Frames (1.9f);
		Assert.Empty (blasts ());
		Play.Frames (0.2f);
		Assert.Single (blasts ());
		Play.Frames (3);
		Assert.Equal (2, blasts ().Length);
		foreach (GameObject blast in blasts ()) {
			Assert.InRange (blast.transform.position.x, 256.1f, 371.9f);
			Assert.Equal (0, blast.transform.position.y);
			Assert.InRange (blast.transform.position.z, 90.7f, 143.4f);
		}
	}

	[Fact]
	public void FollowerEasesBehindItsProjectile () {
		Transform follower = Play.Load ().follow.transform;
		// SomeFunction creates exactly one player bullet. The follower then eases 4% per frame
		// toward a point 10 units behind it on z.
		follower.gameObject.SendMessage ("SomeFunction");
		Play.Tagged ("playerbullet").Single ().transform.position = new Vector3 (5, 0, 50);
		Vector3 before = follower.position;
		Play.Frames (0.02f);
		Play.Near (Vector3.Lerp (before, new Vector3 (5, 0, 40), 0.04f), follower.position);
	}

	[Fact]
	public void EachSoundPlaysItsOwnSource () {
		soundoption sound = Play.Load ().sound;
		AudioSource[] sources = { sound.die, sound.gunfire, sound.gun3, sound.reload, sound.machinegun };
		Action[] calls = { sound.die_Music, sound.GunFireSound, sound.musicgun3, sound.ReloadMusic, sound.gunmachine };
		for (int i = 0; i < calls.Length; i++) {
			// Every source is stopped before each call, so only the called sound's own source can
			// be playing.
			foreach (AudioSource source in sources)
				source.Stop ();
			calls[i] ();
			Assert.Equal (new[] { i }, Enumerable.Range (0, sources.Length).Where (k => sources[k].isPlaying));
		}
	}
}
