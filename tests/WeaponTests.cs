/*
 * These tests cover firing, held fire, reloading, gun switching, zoom, unlocking a gun and the
 * muzzle flash. The "gun" pref picks gun 0, 1 or 2, whose rounds are kept in MyBullet, MyBullet1
 * and MyBullet2. Play.Load sets these to 30, 40 and 3. Start makes the gun read the pref again.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WeaponTests {
	[Fact]
	public void SingleShotsSpendRoundsBehindTheGate () {
		Scene s = Play.Level (0);
		Engine.Key (KeyCode.F, true);
		Play.Frames (0.02f);
		Assert.Equal ("29", s.gun.BulletTXT.text);
		Assert.True (s.gun.muzzleflas.enabled && s.gun.muzzlelight.enabled);
		// The bullet leaves at 14 units per second along the gun's forward axis.
		Play.Near (s.gun.transform.forward * 14, Play.Tagged ("playerbullet").Single ().rigidbody.velocity);
		// F is still held in this frame, but only one bullet exists, so a held key does not fire
		// again.
		Play.Frames (0.02f);
		Engine.Key (KeyCode.F, false);
		Assert.Single (Play.Tagged ("playerbullet"));
		Assert.False (s.gun.muzzleflas.enabled || s.gun.muzzlelight.enabled);
		Assert.True (s.sound.gunfire.isPlaying);
		// This call comes 0.04 s after the shot and spends nothing. The next one, about 1.04 s
		// after the shot, does fire, so the gate reopens within that time.
		s.gun.Run_Bulet ();
		Assert.Equal (29, runbullet.MyBullet);
		runbullet.MyBullet = 1;
		Play.Frames (1);
		s.gun.Run_Bulet ();
		Assert.Equal ("0", s.gun.BulletTXT.text);
		Assert.False (s.pauseplay.BTfire.interactable);
		Play.Frames (1.1f);
		int shots = Play.Tagged ("playerbullet").Length;
		// With no rounds left, Run_Bulet neither spends a round nor creates a bullet.
		s.gun.Run_Bulet ();
		Assert.Equal (0, runbullet.MyBullet);
		Assert.Equal (shots, Play.Tagged ("playerbullet").Length);
		PlayerPrefs.SetInt ("gun", 2);
		s.gun.Start ();
		// Gun 2 starts with 3 rounds. One shot leaves 2 and plays gun3.
		Play.Shoot (s, s.player);
		Play.Frames (0.04f);
		Assert.Equal ("2", s.gun.BulletTXT.text);
		Assert.True (s.sound.gun3.isPlaying);
	}

	[Fact]
	public void HeldFireShootsWhileTheButtonIsOn () {
		Scene s = Play.Level (0);
		PlayerPrefs.SetInt ("gun", 1);
		s.gun.Start ();
		s.gun.pointerdown ();
		Assert.True (s.sound.machinegun.isPlaying);
		// Gun 1 fires 5 bullets in a second but spends one round per three bullets: 40 - 5/3 = 40
		// - 1 = 39, by integer division.
		Play.Frames (1);
		GameObject[] fired = Play.Tagged ("playerbullet");
		Assert.Equal (5, fired.Length);
		Assert.Equal (40 - fired.Length / 3, runbullet.MyBullet1);
		s.gun.pointerup ();
		Assert.False (s.sound.machinegun.isPlaying);
		Play.Frames (0.5f);
		Assert.Empty (Play.Tagged ("playerbullet").Except (fired));
		// With 1 round left, held fire empties the gun and disables fire. Later presses, before
		// and after a pause and resume, create no bullets.
		runbullet.MyBullet1 = 1;
		s.gun.pointerdown ();
		Play.Frames (1);
		Assert.Equal (0, runbullet.MyBullet1);
		Assert.False (s.pauseplay.BTfire.interactable);
		fired = Play.Tagged ("playerbullet");
		s.gun.pointerdown ();
		Play.Frames (0.5f);
		s.pauseplay.PausePlayClick ();
		s.pauseplay.Resume_bt ();
		s.gun.pointerdown ();
		Play.Frames (0.5f);
		Assert.Empty (Play.Tagged ("playerbullet").Except (fired));
	}

	[Fact]
	public void ReloadRefillsTheChosenGunAndLocksTheButtons () {
		Scene s = Play.Level (0);
		int[] full = { 30, 40, 3 };
		// The fire and change-gun buttons stay locked for 3, 2 and 1.5 s. The test checks 0.1 s
		// before and 0.1 s after each time.
		float[] locked = { 3, 2, 1.5f };
		Animator[] models = { s.gun.player1, s.gun.player2, s.gun.player3 };
		for (int gun = 0; gun < 3; gun++) {
			PlayerPrefs.SetInt ("gun", gun);
			runbullet.MyBullet = runbullet.MyBullet1 = runbullet.MyBullet2 = 0;
			s.sound.reload.Stop ();
			Play.Frames (0.02f);
			s.gun.ReloadGun ();
			Assert.Equal ("" + full[gun], s.gun.BulletTXT.text);
			Assert.True (s.sound.reload.isPlaying);
			Assert.Equal (1, models[gun].GetInteger ("reload"));
			Play.Frames (locked[gun] - 0.1f);
			Assert.False (s.pauseplay.BTfire.interactable || s.pauseplay.Change_gun.interactable);
			Play.Frames (0.2f);
			Assert.True (s.pauseplay.BTfire.interactable && s.pauseplay.Change_gun.interactable);
			Assert.Equal (0, models[gun].GetInteger ("reload"));
		}
		s.sound.reload.Stop ();
		// Gun 2 is still full from the last pass, so the reload sound does not start.
		s.gun.ReloadGun ();
		Assert.False (s.sound.reload.isPlaying);
	}

	[Fact]
	public void ChangeGunStepsThroughTheOpenedGuns () {
		Scene s = Play.Level (0);
		s.gun.ChangeGun ();
		// With "finish" at 0, ChangeGun keeps gun 0. With "finish" at 2, it cycles through 1, 2
		// and 0.
		Assert.Equal (0, PlayerPrefs.GetInt ("gun"));
		PlayerPrefs.SetInt ("finish", 2);
		foreach (int gun in new[] { 1, 2, 0, 1 }) {
			s.gun.ChangeGun ();
			Assert.Equal (gun, PlayerPrefs.GetInt ("gun"));
		}
		Play.Frames (0.02f);
		// After a frame the text shows 40, the rounds of gun 1.
		Assert.Equal ("40", s.gun.BulletTXT.text);
	}

	[Fact]
	public void ZoomStepsAndStartResets () {
		BTzoom zoom = Play.Level (0).pauseplay.bz;
		// Each press of the zoom button sets the field of view to 30, then 15, then 60 again.
		// Start puts it back to 60.
		foreach (float fov in new float[] { 30, 15, 60, 30 }) {
			zoom.zoom_bt ();
			Assert.Equal (fov, zoom.maincamera.fieldOfView);
		}
		zoom.Start ();
		Assert.Equal (60, zoom.maincamera.fieldOfView);
	}

	[Fact]
	public void WinningLevelFiveOpensGunOneOnce () {
		Scene s = Play.Level (4);
		// 8 kills is the enemy count of level 4. Winning it sets "finish" to 1 and shows the
		// unlock message for less than 5 s.
		change_death.killed = 8;
		Play.Frames (0.02f);
		Assert.Equal (1, PlayerPrefs.GetInt ("finish"));
		Assert.Equal ("Gun Unlocked", s.board.GunUnlock.text);
		Play.Frames (5);
		Assert.Equal ("", s.board.GunUnlock.text);
		s.pauseplay.chooselevelbt ();
		// When "finish" is already 2, winning again leaves it at 2 and shows no message.
		PlayerPrefs.SetInt ("finish", 2);
		s.pauseplay.Play_bt (4);
		change_death.killed = 8;
		Play.Frames (0.02f);
		Assert.True (s.pauseplay.levelcomplite.active);
		Assert.Equal (2, PlayerPrefs.GetInt ("finish"));
		Assert.Equal ("", s.board.GunUnlock.text);
	}

	[Fact]
	public void MuzzleFlashShowsForASecond () {
		flashmuzzle f = Play.Load ().flash;
		Assert.False (f.muzzleflas.enabled || f.muzzlelight.enabled);
		// The flash and the light turn on at once. They are still on at 0.96 s and off by 1.02 s.
		f.StartCoroutine (f.shoot ());
		Assert.True (f.muzzleflas.enabled && f.muzzlelight.enabled);
		Play.Frames (0.96f);
		Assert.True (f.muzzleflas.enabled);
		Play.Frames (0.06f);
		Assert.False (f.muzzleflas.enabled || f.muzzlelight.enabled);
	}
}
