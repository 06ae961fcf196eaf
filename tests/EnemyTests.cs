/*
 * These tests cover enemy deaths, the Out Of Range limit, damage from enemy bullets and patrol
 * turns. The Play helpers start a level, step frames of 0.02 s and hand each bullet to its target
 * with Engine.Collide. Results are read from Animator integers, collider flags, the static kill
 * counters and PlayerPrefs. Every Play.Shoot first waits 1.1 s, so the times in a test add up
 * across shots.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EnemyTests {
	[Fact]
	public void EnemyDiesOnTheSecondHitOrTheFirstWithGunTwo () {
		Scene s = Play.Level (0);
		GameObject enemy = Play.Enemy<change_death> ();
		Animator animator = enemy.GetComponent<Animator> ();
		Play.Shoot (s, enemy);
		// The first hit only sets "beforedeath". The collider stays on, so the second hit can
		// still land.
		Assert.Equal (1, animator.GetInteger ("beforedeath"));
		Assert.Equal (0, animator.GetInteger ("death"));
		Assert.True (enemy.GetComponent<Collider> ().enabled);
		GameObject bullet = Play.Shoot (s, enemy);
		Assert.Equal (1, change_death.killed);
		Assert.Equal (1, animator.GetInteger ("death"));
		Assert.False (enemy.GetComponent<Collider> ().enabled);
		Assert.True (s.sound.die.isPlaying);
		// The bullet is gone within 2.9 s while the enemy still exists. The next 0.2 s place the
		// enemy's removal between 2.9 s and 3.1 s after the kill.
		Play.Frames (2.9f);
		Assert.False (bullet);
		Assert.True (enemy);
		Play.Frames (0.2f);
		Assert.False (enemy);
		// With the "gun" pref at 2, a single hit kills. The repeat shot leaves the count at 2, so
		// a dead enemy counts only once.
		PlayerPrefs.SetInt ("gun", 2);
		enemy = Play.Enemy<change_death> ();
		Play.Shoot (s, enemy);
		Assert.Equal (2, change_death.killed);
		Play.Shoot (s, enemy);
		Assert.Equal (2, change_death.killed);
	}

	[Fact]
	public void FarEnemyFallsOnlyToGunTwo () {
		Scene s = Play.Level (10);
		GameObject enemy = Play.Enemy<death_change> ();
		Text range = GameObject.Find ("Range").GetComponent<Text> ();
		Play.Shoot (s, enemy);
		// Gun 0 cannot reach this enemy: the Range text shows the message and then clears within
		// 1.02 s.
		Assert.Equal ("Out Of Range", range.text);
		Assert.Equal (0, death_change.killed);
		Play.Frames (1.02f);
		Assert.Equal ("", range.text);
		PlayerPrefs.SetInt ("gun", 2);
		Play.Shoot (s, enemy);
		Assert.Equal (1, death_change.killed);
		Assert.Equal (1, enemy.GetComponent<Animator> ().GetInteger ("death"));
		Assert.False (enemy.GetComponent<Collider> ().enabled);
		Play.Frames (3.02f);
		Assert.False (enemy);
	}

	[Fact]
	public void Enemy1FallsWithItsRootAndBulletsExpire () {
		Scene s = Play.Level (1);
		GameObject head = Play.Tagged ("Enemy1")[0];
		// The head is tagged, but the whole object two parents up is removed with it.
		GameObject root = head.transform.parent.parent.gameObject;
		GameObject bullet = Play.Shoot (s, head);
		Assert.Equal (1, playerbullet.killed);
		Assert.True (s.sound.die.isPlaying);
		Play.Frames (0.02f);
		Assert.False (root || head || bullet);
		// The pause object is not an enemy, so this bullet hits nothing. It lasts between 1.9 s
		// and 2.1 s.
		bullet = Play.Shoot (s, s.pauseplay.gameObject);
		Play.Frames (1.9f);
		Assert.True (bullet);
		Play.Frames (0.2f);
		Assert.False (bullet);
	}

	[Fact]
	public void EnemyBulletsHurtAndFlashFromTheEighthHit () {
		Scene s = Play.Level (0);
		GameObject bullet = (GameObject)Object.Instantiate (Resources.Load ("enemybullet"), new Vector3 (), Quaternion.identity);
		RawImage damage = GameObject.Find ("Damage").GetComponent<RawImage> ();
		// Each of the seven hits takes one point from 100, and the Scrollbar shows health/100: 93
		// gives 0.93. None of these hits shows the Damage image.
		for (int hit = 1; hit <= 7; hit++)
			Engine.Collide (bullet, s.player);
		Assert.False (damage.enabled);
		Assert.Equal (93, bulletdestroy.health);
		Assert.Equal (0.93f, GameObject.Find ("Scrollbar").GetComponent<Scrollbar> ().size, 4);
		// The eighth hit turns Damage on for under 0.5 s and sets the hit counter back to 0.
		Engine.Collide (bullet, s.player);
		Assert.True (damage.enabled);
		Play.Frames (0.5f);
		Assert.False (damage.enabled);
		Assert.Equal (0, bulletdestroy.hits);
		Play.Frames (1.4f);
		Assert.True (bullet);
		Play.Frames (0.2f);
		Assert.False (bullet);
	}

	[Fact]
	public void PatrolsTurnAtTheirMarks () {
		Play.Level (1);
		Transform walker = Play.Enemy<navmeshsample> ().transform;
		Transform runner = Play.Enemy<navmeshagent2> ().transform;
		float[] turns = new float[4];
		int way = 0, way1 = 0;
		// 2000 frames of 0.02 s give 40 s of patrol. Each slot stores the z at which a "way" pref
		// first changed to that index. Slots 0 and 1 belong to the walker, and slots 2 and 3 to
		// the runner.
		for (int frame = 0; frame < 2000; frame++) {
			Play.Frames (0.02f);
			if (PlayerPrefs.GetInt ("way") != way && turns[way = PlayerPrefs.GetInt ("way")] == 0)
				turns[way] = walker.position.z;
			if (PlayerPrefs.GetInt ("way1") != way1 && turns[2 + (way1 = PlayerPrefs.GetInt ("way1"))] == 0)
				turns[2 + way1] = runner.position.z;
		}
		Assert.InRange (turns[1], 140.8, 141.2);
		Assert.InRange (turns[0], 165.8, 166.2);
		Assert.InRange (turns[3], 89.8, 90.2);
		Assert.InRange (turns[2], 44.8, 45.2);
	}
}
