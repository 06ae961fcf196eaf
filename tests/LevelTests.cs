/*
 * These tests cover menu switching, level setup, winning, losing, pausing, going home, ads and
 * external links. They check which panels are active, whether buttons are interactable, Time
 * values and PlayerPrefs. For ads and links, Play.Log captures what was written to Console during
 * a call and the tests search that text.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests {
	[Fact]
	public void MenusSwitchAndOptionsToggle () {
		Pauseplay p = Play.Load ().pauseplay;
		p.splash_play ();
		Assert.False (p.Splash.active);
		Assert.True (p.ChooseLevel.active);
		p.Choose_back ();
		Assert.True (p.Splash.active);
		Assert.False (p.ChooseLevel.active);
		// The option button toggles the option panel and sets play_option to the opposite state,
		// so play cannot be pressed while options are open.
		p.Option_bt ();
		Assert.True (p.option.active);
		Assert.False (p.play_option.interactable);
		p.Option_bt ();
		Assert.False (p.option.active);
		Assert.True (p.play_option.interactable);
	}

	[Fact]
	public void EachLevelStartsWithItsPlaceAndEnemies () {
		// These are the enemy counts of levels 0 to 14, counting objects tagged Enemy and Enemy2
		// together. Level 0 has 5, which the win test relies on.
		int[] enemies = { 5, 8, 9, 9, 8, 7, 11, 10, 11, 12, 12, 14, 15, 16, 19 };
		for (int level = 0; level < 15; level++) {
			Scene s = Play.Level (level);
			Assert.Equal (level, PlayerPrefs.GetInt ("level"));
			Assert.False (s.pauseplay.ChooseLevel.active);
			Assert.True (s.pauseplay.playarea.active);
			Assert.Equal (enemies[level], Play.Tagged ("Enemy").Length + Play.Tagged ("Enemy2").Length);
		}
		Scene s7 = Play.Level (7);
		// Play.Same compares rotations by the absolute dot product, so q and -q count as equal.
		Play.Near (new Vector3 (388.49f, 7.7f, 144.84f), s7.player.transform.position);
		Play.Same (Quaternion.Euler (0, 200, 0), s7.player.transform.rotation);
		Play.Same (Quaternion.Euler (17.61314f, 146.3438f, 5.2328f), s7.pauseplay.dr.transform.rotation);
	}

	[Fact]
	public void KillTargetWinsTheLevel () {
		Scene s = Play.Level (0);
		// The two kill counters are added together. At 4 the board shows 4 and the level is not
		// complete.
		change_death.killed = 4;
		Play.Frames (0.04f);
		Assert.Equal ("4", s.board.killed.text);
		Assert.Equal ("100", s.board.health.text);
		Assert.False (s.pauseplay.levelcomplite.active);
		// One more kill brings the total to 5, the enemy count of level 0. Within one frame the
		// level is complete, the remaining enemies are removed, "levelcomplited" is 1 and "finish"
		// stays 0.
		playerbullet.killed = 1;
		string log = Play.Log (() => Play.Frames (0.02f));
		Assert.Contains ("would show an interstitial", log);
		Assert.True (s.pauseplay.levelcomplite.active);
		Assert.Equal ("5", s.board.levelcomplited.text);
		Assert.Empty (Play.Tagged ("Enemy").Concat (Play.Tagged ("Enemy2")));
		Assert.Equal (1, PlayerPrefs.GetInt ("levelcomplited"));
		Assert.Equal (0, PlayerPrefs.GetInt ("finish"));
		// The interstitial is logged only once: the frames after the win add no second one.
		Assert.DoesNotContain ("interstitial", Play.Log (() => Play.Frames (0.04f)));
	}

	[Fact]
	public void NoHealthLosesTheGame () {
		Scene s = Play.Level (3);
		// Setting health to 1 ends the round with game over within one frame, and the enemies are
		// cleared.
		bulletdestroy.health = 1;
		string log = Play.Log (() => Play.Frames (0.02f));
		Assert.Contains ("would show an interstitial", log);
		Assert.True (s.pauseplay.gameover.active);
		Assert.Empty (Play.Tagged ("Enemy").Concat (Play.Tagged ("Enemy2")));
		Assert.DoesNotContain ("interstitial", Play.Log (() => Play.Frames (0.04f)));
	}

	[Fact]
	public void PauseStopsTimeAndResumeRestoresIt () {
		Pauseplay p = Play.Level (0).pauseplay;
		p.PausePlayClick ();
		Button[] buttons = { p.BTfire, p.BTzoom, p.BTreload, p.Change_gun };
		Assert.True (p.pause.active);
		Assert.All (buttons, b => Assert.False (b.interactable));
		float time = Time.time;
		// While paused, a whole second of frames leaves Time.time unchanged.
		Play.Frames (1);
		Assert.Equal (time, Time.time);
		string log = Play.Log (() => {
			p.Resume_bt ();
			// Resuming logs a video interstitial within 0.6 s and makes the four buttons
			// interactable again.
			Play.Frames (0.6f);
		});
		Assert.Contains ("would show a video interstitial", log);
		Assert.False (p.pause.active);
		Assert.All (buttons, b => Assert.True (b.interactable));
		Assert.True (Time.time > time);
	}

	[Fact]
	public void HomeAndBackResetTheRound () {
		Scene s = Play.Level (0);
		Pauseplay p = s.pauseplay;
		// The zoom and the shot change state that going home must reset: field of view back to 60,
		// rounds back to 30 from 29, and the kill board back to 0.
		p.bz.zoom_bt ();
		s.gun.Run_Bulet ();
		change_death.killed = 2;
		p.PausePlayClick ();
		p.Home_Bt ();
		Play.Frames (0.02f);
		Assert.Equal (1, Time.timeScale);
		Assert.True (p.Splash.active);
		Assert.False (p.playarea.active || p.pause.active);
		Assert.True (p.BTfire.interactable && p.BTzoom.interactable && p.BTreload.interactable && p.Change_gun.interactable);
		Assert.Equal (60, p.bz.maincamera.fieldOfView);
		Assert.Equal (30, runbullet.MyBullet);
		Assert.Equal ("0", s.board.killed.text);
		Assert.Empty (Play.Tagged ("Enemy").Concat (Play.Tagged ("Enemy2")));
		// Game over and level complete each have their own exit. playarea_home leads to the
		// splash, and chooselevelbt leads to the chooser.
		p.gameover.active = true;
		p.playarea_home ();
		Assert.False (p.gameover.active);
		Assert.True (p.Splash.active);
		p.levelcomplite.active = true;
		p.chooselevelbt ();
		Assert.False (p.levelcomplite.active);
		Assert.True (p.ChooseLevel.active);
	}

	[Fact]
	public void AdsGoThroughAddsAndAreSkippedWithoutIt () {
		Scene s = Play.Load ();
		// The banner is logged between 0.4 s and 0.6 s after loading, not sooner.
		Assert.DoesNotContain ("Ads", Play.Log (() => Play.Frames (0.4f)));
		Assert.Contains ("would show a banner", Play.Log (() => Play.Frames (0.2f)));
		string log = Play.Log (() => {
			s.pauseplay.Home_Bt ();
			s.board.unityadd ();
			Play.Frames (0.6f);
		});
		Assert.Contains ("would show an interstitial", log);
		Assert.Contains ("would show a video interstitial", log);
		// Once the Adds object is destroyed, the same calls print nothing containing "Ads".
		Object.Destroy (GameObject.Find ("Adds"));
		Play.Frames (0.02f);
		log = Play.Log (() => {
			s.pauseplay.Moregame ();
			s.board.unityadd ();
			Play.Frames (0.6f);
		});
		Assert.DoesNotContain ("Ads", log);
	}

	[Fact]
	public void LinksOpenAndHomeLoadsTheChooser () {
		Scene s = Play.Load ();
		string log = Play.Log (() => {
			s.pauseplay.Moregame ();
			s.board.poll ();
		});
		Assert.Contains ("https://play.google.com/store/apps/developer?id=Example%20Games&hl=en", log);
		Assert.Contains ("http://games.example/privacy_policy.php", log);
		// Going home from this object loads the ChooseLevel scene, and the Sound object does not
		// carry over into it.
		s.pauseplay.pp.Home_Bt ();
		Play.Frames (0.02f);
		Assert.Equal ("ChooseLevel", Application.loadedLevelName);
		Assert.Null (GameObject.Find ("Sound"));
	}
}
