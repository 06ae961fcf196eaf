/*
 * Runs the level HUD and the win and loss rules each frame. Start zeroes the shared static health
 * and kill counters and refills the scrollbar. Update then copies health and the summed kills of
 * playerbullet, change_death and death_change into the labels. When health drops to 1 or below, or
 * the kill total reaches the target for the level index saved under "level", it calls unityadd,
 * destroys every object tagged Enemy or Enemy2 and shows the matching canvas. A win also saves the
 * next level number under "levelcomplited" and, after levels 4 and 9, raises "finish" and briefly
 * shows Gun Unlocked.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;



public class board : MonoBehaviour {
	/// <summary>
	/// Shows bulletdestroy.health, which each player hit lowers by one from 100.
	/// </summary>
	public Text health;
	/// <summary>
	/// killed, gameover and levelcomplited all get the same kill total every frame, so the HUD and
	/// both end screens agree.
	/// </summary>
	public Text killed;
	public Text gameover;
	public Text levelcomplited;
	int go;
	/// <summary>
	/// Level index from PlayerPrefs "level", refreshed every frame; only 0 to 14 have kill targets.
	/// This script never writes "level"; it only records "levelcomplited".
	/// </summary>
	int level;
	/// <summary>
	/// Sum of the three static kill counters, recomputed every frame rather than accumulated here.
	/// </summary>
	int killcount;
	/// <summary>
	/// Its active state both shows the game-over screen and keeps the loss branch from running
	/// twice.
	/// </summary>
	public Canvas overgame;
	/// <summary>
	/// Its active state shows the level-complete screen and makes Update return before the kill
	/// check.
	/// </summary>
	public Canvas completelevel;
	/// <summary>
	/// Shows Gun Unlocked after a gun milestone; unlockgun blanks it again.
	/// </summary>
	public Text GunUnlock;
	// Use this for initialization
	public void Start () {
		PlayerPrefs.Save ();
		// These counters are static, so they outlive scene loads; without this reset a replayed
		// level would start with the last run's health and kills.
		bulletdestroy.health = 100;
		playerbullet.killed = 0;
		change_death.killed = 0;
		death_change.killed = 0;
		killcount = 0;
		// Refills the health bar. bulletdestroy takes 0.01 off its size per hit while health drops
		// by 1, so after 99 hits health is 1, the size is about 0.01, and the loss branch fires.
		GameObject Scrollbar = GameObject.Find ("Scrollbar");
		if (Scrollbar) {
			Scrollbar.GetComponent<UnityEngine.UI.Scrollbar> ().size = 1.0f;
		}
	}
	
	// Update is called once per frame
	void Update () {
		health.text = "" + bulletdestroy.health;
		killed.text = "" + (playerbullet.killed + change_death.killed + death_change.killed);
		gameover.text="" + (playerbullet.killed + change_death.killed + death_change.killed);
		levelcomplited.text = "" + (playerbullet.killed + change_death.killed + death_change.killed);
		killcount = (playerbullet.killed + change_death.killed + death_change.killed);
		level = PlayerPrefs.GetInt ("level");
		// Runs once, when health falls to 1 or below; the game-over canvas then stays up until the
		// player leaves it.
		if(bulletdestroy.health <= 1 && !overgame.active) {
			// unityadd runs before the enemies are cleared and the canvas is shown; it does
			// nothing when no object named Adds exists.
			unityadd ();
			// FindGameObjectsWithTag returns only active objects and throws if the tag is not
			// defined in the project, so both Enemy and Enemy2 must exist as tags.
			GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
			foreach (GameObject go1 in go)
				GameObject.Destroy(go1.gameObject);
			GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
			foreach (GameObject go3 in go2)
				GameObject.Destroy(go3.gameObject);
			overgame.active = true;
		}
		// Kill targets per level (0 to 14): 5, 8, 9, 9, 8, 7, 11, 10, 11, 12, 12, 14, 15, 16, 19.
		// A level outside 0 to 14 never completes. Once the level-complete canvas shows, the win is
		// not handled again until the player leaves it.
		if(completelevel.active) {
			return;
		}
		// Also reached in the same frame as a loss, since the game-over block does not return.
		switch (level) {
		case 0:
			// Example: on level 0 with 3 playerbullet kills and 2 change_death kills, killcount is
			// 5 and this branch completes the level.
			if(killcount>=5) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				// Saves the number of the next level, one more than the current level.
				PlayerPrefs.SetInt("levelcomplited",1);
				// Save writes the preferences to disk right away instead of waiting for the
				// application to quit.
				PlayerPrefs.Save();
			}
			break;
		case 1:
			if(killcount>=8) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",2);
				PlayerPrefs.Save();
			}
			break;
		case 2:
			if(killcount>=9) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",3);
				PlayerPrefs.Save();
			}
			break;
		case 3:
			if(killcount>=9) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",4);
				PlayerPrefs.Save();
			}
			break;
		case 4:
			if(killcount>=8) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",5);
				// "finish" is raised to 1 after level 4 and to 2 after level 9, the end of each
				// group of five levels, opening the next gun; only the first time is it announced.
				if(PlayerPrefs.GetInt("finish")<1) {
					PlayerPrefs.SetInt("finish",1);
					GunUnlock.text="Gun Unlocked";
					// unlockgun waits five seconds, then blanks the text; it runs on this
					// component, so it stops if this object is deactivated or destroyed first.
					StartCoroutine(unlockgun());
				}
				PlayerPrefs.Save();
			}
			break;
		case 5:
			if(killcount>=7) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",6);
				PlayerPrefs.Save();
			}
			break;
		case 6:
			if(killcount>=11) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",7);
				PlayerPrefs.Save();
			}
			break;
		case 7:
			if(killcount>=10) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",8);
				PlayerPrefs.Save();
			}
			break;
		case 8:
			if(killcount>=11) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",9);
				PlayerPrefs.Save();
			}
			break;
		case 9:
			if(killcount>=12) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",10);
				// With finish at 0 or 1 this raises it to 2; at 2 or above it is left alone.
				if(PlayerPrefs.GetInt("finish")<2) {
					PlayerPrefs.SetInt("finish",2);
					GunUnlock.text="Gun Unlocked";
					StartCoroutine(unlockgun());
				}
				PlayerPrefs.Save();
			}
			break;
		case 10:
			if(killcount>=12) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",11);
				PlayerPrefs.Save();
			}break;
		case 11:
			if(killcount>=14) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",12);
				PlayerPrefs.Save();
			}
			break;
		case 12:
			if(killcount>=15) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",13);
				PlayerPrefs.Save();
			}
			break;
		case 13:
			if(killcount>=16) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",14);
				PlayerPrefs.Save();
			}
			break;
		case 14:
			// Level 14 is the last with a target, and it saves 15 as the next level number.
			if(killcount>=19) {
				unityadd ();
				GameObject[] go=GameObject.FindGameObjectsWithTag ("Enemy");
				foreach (GameObject go1 in go)
					GameObject.Destroy(go1.gameObject);
				GameObject[] go2=GameObject.FindGameObjectsWithTag ("Enemy2");
				foreach (GameObject go3 in go2)
					GameObject.Destroy(go3.gameObject);
				completelevel.active=true;
				PlayerPrefs.SetInt("levelcomplited",15);
				PlayerPrefs.Save();
			}
			break;
		}


	}
		
	/// <summary>
	/// Started from the unlock branches; after five seconds it clears the GunUnlock text.
	/// </summary>
	public IEnumerator unlockgun(){
		yield return new WaitForSeconds(5);
		GunUnlock.text="";
	}
	/// <summary>
	/// Looks up the object named Adds on each call and calls showI on its
	/// GoogleMobileAdsDemoScript; without that object nothing happens.
	/// </summary>
	public void unityadd(){
		GameObject Adds=GameObject.Find ("Adds");
		if (Adds) {
			GoogleMobileAdsDemoScript GMads=Adds.GetComponent<GoogleMobileAdsDemoScript>();
			GMads.showI();
		}
	}

	/// <summary>
	/// Opens an external web page through Application.OpenURL.
	/// </summary>
	public void poll(){
		
		Application.OpenURL ("http://games.example/privacy_policy.php");
	}

}
