/*
 * Drives the game's menu flow by switching canvases on and off: splash, level choice, play area,
 * pause, game over and level complete. Time.timeScale doubles as the pause flag. PausePlayClick
 * sets it to 0 and locks the four in-game buttons, and Resume_bt or Home_Bt set it back to 1 and
 * unlock them. Leaving a level re-runs Start on br, bz and rb. Ads come from coroutines that wait
 * half a second and then look up the object named Adds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Pauseplay : MonoBehaviour {

	public Button BTfire;
	public Button BTzoom;
	public Button BTreload;
	public Button Change_gun;
	
	public Canvas pause;
	public Transform option;
	public Canvas Splash;
	public Canvas ChooseLevel;
	public Canvas playarea;
	public Canvas gameover;
	public Canvas levelcomplite;
	
	private bool option1 = false;

	public board br;
	public BTzoom bz;
	public Button play_option;

	public runbullet rb;
	public playerposition pp;
	public directionroation dr;
	void Awake () {
		StartCoroutine ("DisplayAds");
	}
	void Update() {
		if (option1) {
			Option_bt();
		}
	}

	public void PausePlayClick()
	{
		// Only acts while time runs, so a second click while paused changes nothing.
		if (Time.timeScale > 0 )
		{
		
			pause.active = true;
			
			Change_gun.interactable = false;
			BTzoom.interactable = false;
			BTreload.interactable = false;
			BTfire.interactable = false;
			Time.timeScale = 0;
		}


	}
	
	public void Resume_bt(){
		// Acts only when exactly paused, which is the state PausePlayClick leaves.
		if (Time.timeScale == 0 )
		{
			// WaitForSeconds counts scaled time, so this wait would stall at timeScale 0, but time
			// is set back to 1 later in the same call.
			StartCoroutine ("DisplayAds1");
			pause.active = false;
			
			Change_gun.interactable = true;
			BTzoom.interactable = true;
			BTreload.interactable = true;
			BTfire.interactable = true;

			Time.timeScale = 1;
		}
		
	}

	public void Home_Bt()
	{
		StartCoroutine ("DisplayAds1");
		br.Start ();
		bz.Start ();
		rb.Start ();
	
		// Both enemy tags are cleared so a later level starts with no leftover enemies.
		GameObject[] go = GameObject.FindGameObjectsWithTag ("Enemy");
		foreach (GameObject go1 in go) {
			Destroy (go1.gameObject);
				
		}
		GameObject[] go2 = GameObject.FindGameObjectsWithTag ("Enemy2");
		foreach (GameObject go3 in go2) {
			Destroy (go3.gameObject);
			
		}
		// Home can be reached from the pause menu, so time must be restarted here or the next
		// level would stay frozen.
		Time.timeScale = 1;
		playarea.active = false;
		pause.active = false;
		
		Change_gun.interactable = true;
		BTzoom.interactable = true;
		BTreload.interactable = true;
		BTfire.interactable = true;
		Splash.active = true;
		
	}
	
	// Starts the level of the button tapped on the ChooseLevel canvas, 0 to 14.
	public void Play_bt(int level)
	{
		// The chosen index is kept in PlayerPrefs under "level" before any spawning happens.
		PlayerPrefs.SetInt ("level", level);
		ChooseLevel.active = false;
		playarea.active = true;
		pp.Start ();
		dr.Start ();
		// Index 3 calls spawnLevel4, so each call is one above the index; a value outside 0 to 14
		// matches no case, and the canvases still switch with nothing spawned.
		switch (level) {
		case 0:
			SpanEnemy.spawnLevel1 ();
			break;
		case 1:
			SpanEnemy.spawnLevel2 ();
			break;
		case 2:
			SpanEnemy.spawnLevel3 ();
			break;
		case 3:
			SpanEnemy.spawnLevel4 ();
			break;
		case 4:
			SpanEnemy.spawnLevel5 ();
			break;
		case 5:
			SpanEnemy.spawnLevel6 ();
			break;
		case 6:
			SpanEnemy.spawnLevel7 ();
			break;
		case 7:
			SpanEnemy.spawnLevel8 ();
			break;
		case 8:
			SpanEnemy.spawnLevel9 ();
			break;
		case 9:
			SpanEnemy.spawnLevel10 ();
			break;
		case 10:
			SpanEnemy.spawnLevel11 ();
			break;
		case 11:
			SpanEnemy.spawnLevel12 ();
			break;
		case 12:
			SpanEnemy.spawnLevel13 ();
			break;
		case 13:
			SpanEnemy.spawnLevel14 ();
			break;
		case 14:
			SpanEnemy.spawnLevel15 ();
			break;
		}
	}
	public void Option_bt()
	{
		
		// Flips the options panel and keeps play_option disabled for as long as the panel is
		// shown.
		if (option.active == false )
		{
			play_option.interactable = false;
			option.active = true;
		}
		else {
		    option.active = false;
			play_option.interactable = true;
		}
		
	}

	public void splash_play(){
		Splash.active = false;
		ChooseLevel.active = true;
	}
	public void Choose_back(){
		Splash.active = true;
		ChooseLevel.active = false;
	}

	public void playarea_home(){
		br.Start();
		bz.Start();
		rb.Start();

		gameover.active = false;
		playarea.active = false;
		Splash.active = true;
	}
	public void chooselevelbt(){
		br.Start();
		bz.Start();
		rb.Start();

		levelcomplite.active = false;
		playarea.active = false;
		ChooseLevel.active = true;
	}

	public void Moregame()
	{
		StartCoroutine ("DisplayAds1");
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Games&hl=en");
	}

	IEnumerator DisplayAds()
	{
		// If no object named Adds exists, the coroutine simply ends.
		yield return new WaitForSeconds (0.5f);
		GameObject go = GameObject.Find ("Adds");
		if (go) {
			GoogleMobileAdsDemoScript ads = go.GetComponent <GoogleMobileAdsDemoScript> ();
			ads.showB ();
			ads.HideBannerAds_bottom();
			yield break;
		}
	}

	IEnumerator DisplayAds1()
	{
		// Same lookup as DisplayAds, but shows the other ad kind; started by resume, home and
		// Moregame.
		yield return new WaitForSeconds (0.5f);
		GameObject go = GameObject.Find ("Adds");
		if (go) {
			GoogleMobileAdsDemoScript ads = go.GetComponent <GoogleMobileAdsDemoScript> ();
			ads.showIV ();
			yield break;
		}
	}

}
