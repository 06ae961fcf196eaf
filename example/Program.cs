// The start: loads the scene as Unity would, runs its frames, and plays one round of level 1 as a
// user would, with each bullet delivered to its target as the physics engine would.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

class Program {
	static Scene s;

	// Frames until the seconds have passed or the level ends.
	static void Frames (float seconds) {
		for (float t = 0; t < seconds && !s.pauseplay.levelcomplite.active; t += 0.02f)
			Engine.Step (0.02f);
	}

	// Enemies that a bullet can still hit: their collider is on, and a far one needs gun 2.
	static GameObject[] Targets () {
		return new[] { "Enemy", "Enemy1", "Enemy2" }.SelectMany (GameObject.FindGameObjectsWithTag)
			.Where (e => e.GetComponent<Collider> () && e.GetComponent<Collider> ().enabled)
			.Where (e => !e.GetComponent<death_change> () || PlayerPrefs.GetInt ("gun") == 2).ToArray ();
	}

	static void Main () {
		s = Scene.Load ();
		Frames (1);
		s.pauseplay.splash_play ();
		Console.WriteLine ("Splash: play tapped; level chooser shown: " + s.pauseplay.ChooseLevel.active);
		s.pauseplay.Play_bt (0);
		Frames (0.1f);
		Console.WriteLine ("Level 1 started: player at " + s.player.transform.position + ", " + Targets ().Length + " enemies");
		int shots = 0;
		while (!s.pauseplay.levelcomplite.active && Targets ().Length > 0) {
			if (!s.pauseplay.BTfire.GetComponent<Button> ().interactable) {
				s.gun.ReloadGun ();
				Frames (3.1f);
			}
			GameObject target = Targets ()[0];
			s.gun.Run_Bulet ();
			shots++;
			Engine.Collide (GameObject.FindGameObjectsWithTag ("playerbullet").Last (), target);
			Frames (1.1f);
		}
		Console.WriteLine ("Shots fired: " + shots + "; health " + s.board.health.text + ", kills " + s.board.killed.text);
		Console.WriteLine ("Level complete shown: " + s.pauseplay.levelcomplite.active + "; saved levelcomplited = " + PlayerPrefs.GetInt ("levelcomplited"));
	}
}
