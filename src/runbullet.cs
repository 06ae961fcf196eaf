/*
 * Fires, counts and reloads three weapons, picked by the saved "gun" value 0, 1 or 2. Each weapon
 * has a static round count shown in BulletTXT. Weapons 0 and 2 fire single shots through
 * Run_Bulet. Weapon 1 fires automatically: pointerdown sets fireHeld, and the per-frame secondgun
 * call then starts shots. Each shot runs as a coroutine that holds FireTime at 1 through the
 * muzzle flash and the delay, and this limits the rate of fire. Sounds go through the soundoption
 * component on the object named "Sound".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class runbullet : MonoBehaviour {
	public	Animator gun;
	public	GameObject BulletNormal;
	private	Vector3  direction;  
	private	RaycastHit hit; 
	public	float SpeedOfBulet = 700;
	public	GameObject projectile;
	public	float speed = 700;
	public	Rigidbody projectile1;
	public	Camera  Camera1;
	public	Camera  Camera2;
	private	Vector3 camOldPos;
	private	Quaternion camoldRot;
	public	Text BulletTXT;
	/// <summary>
	/// These counts are static, so all instances share them and they keep their values between
	/// scene loads until Start or a reload sets them again.
	/// </summary>
	public static int MyBullet = 30;
	public static int MyBullet1 = 40;
	public static int MyBullet2 = 3;
	/// <summary>
	/// Counts automatic shots so that weapon 1 loses one round every third shot.
	/// </summary>
	public static int AutoShots;
	/// <summary>
	/// Refill size for the selected weapon; Update rewrites it every frame to 30, 40 or 3 to match
	/// "gun".
	/// </summary>
	public static int GiveBulet = 16;
	/// <summary>
	/// Fire-rate gate: 1 from the start of a shot until its flash and the delay have passed, 0 when
	/// a new shot may start.
	/// </summary>
	private	int FireTime;
	public	Transform fire;
	/// <summary>
	/// Start sets this, but Update overwrites it every frame. For weapon 1, automatic shots are
	/// therefore about 0.02 s flash plus 0.2 s delay apart.
	/// </summary>
	public	static float delay = 1;
	private int j ;
	public	Animator  player1;
	public	Animator  player2;
	public	Animator  player3;
	public	Renderer  muzzleflas;
	public	Light muzzlelight;
	/// <summary>
	/// Set by pointerdown only for weapon 1, cleared by pointerup or when its rounds run out, and
	/// read by secondgun every frame.
	/// </summary>
	private	bool fireHeld;
	public	AudioClip bang;
	public	Button changegun;


	/// <summary>
	/// Starts with the flash and its light hidden and the first camera active, and records the
	/// second camera's starting pose.
	/// </summary>
	void Awake(){
		muzzleflas. enabled = false;
		muzzlelight.enabled = false;
		Camera1.enabled = true;
		Camera2.enabled = false;
		camOldPos = Camera2.transform.position;
		camoldRot = Camera2.transform.rotation;
		gun.GetComponent<Animator>();
		player1.GetComponent<Animator>();
		player2.GetComponent<Animator>();
		player3.GetComponent<Animator>();
	}


	/// <summary>
	/// Resets and shows only the weapon saved in "gun"; a value other than 0, 1 or 2 matches no
	/// branch and leaves the counts and label as they were.
	/// </summary>
	public void Start(){
		fireHeld = false;
		if(PlayerPrefs.GetInt("gun") == 1){
			delay        = 0;
			MyBullet1    = 40;
			BulletTXT.text = "" + MyBullet1;
		}
		if(PlayerPrefs.GetInt("gun") == 0){
			delay        = 1;
			MyBullet      = 30;
			BulletTXT.text = "" + MyBullet;
		}

		if(PlayerPrefs.GetInt("gun") == 2){
			delay        = 1;
			MyBullet2     = 3;
			BulletTXT.text = "" + MyBullet2;
		}
	}
	void Update ()
	{
		// This runs first, so an automatic shot can start this frame before the label is refreshed
		// below.
		secondgun();
		if(j == 1&& MyBullet <= 0){
			fire.GetComponent<Button>().interactable = true;
			 MyBullet = GiveBulet;
			BulletTXT.text = "" + MyBullet;

		}
		// The label follows "gun" every frame, so a ChangeGun press shows the new weapon's count
		// on the next frame.
		if(PlayerPrefs.GetInt("gun") == 1){
			delay        =    0.2f;
			GiveBulet    =      40;
			BulletTXT.text = "" + MyBullet1;
		}
		if(PlayerPrefs.GetInt("gun") == 0){
			delay         =   1;
			GiveBulet     =  30;
			BulletTXT.text = "" + MyBullet;
		}
		if(PlayerPrefs.GetInt("gun") == 2){
			delay        =    1;
			GiveBulet    =   3;
			BulletTXT.text = "" + MyBullet2;
		}

		// Holding F calls this every frame, but FireTime lets through only one shot per flash plus
		// delay.
		if(Input.GetKey(KeyCode.F)){
			Run_Bulet();
		}
	}
	/// <summary>
	/// Fire entry for a button or the F key. It does nothing while a shot is still running. Weapons
	/// 0 and 2 spend one round here, while weapon 1's rounds are spent in secondgun.
	/// </summary>
	public	void Run_Bulet()
	{
		if(FireTime == 0){
			// Passes only when the selected weapon has rounds; else no shot starts.
			if((PlayerPrefs.GetInt("gun") == 0 && MyBullet > 0) || (PlayerPrefs.GetInt("gun") == 1 && MyBullet1 > 0) || (PlayerPrefs.GetInt("gun") == 2 && MyBullet2 > 0))
			{
				if(PlayerPrefs.GetInt("gun") == 0){
					MyBullet--;
				}
				if(PlayerPrefs.GetInt("gun") == 2){
					MyBullet2--;
				}				
			}
			else {
				return;
			}

			// The shot that just emptied the weapon still fires, but the button locks until a
			// reload's delay coroutine unlocks it.
			if(PlayerPrefs.GetInt("gun") == 0 && MyBullet == 0){
				fire.GetComponent<Button>().interactable = false;
			}
			if(PlayerPrefs.GetInt("gun") == 1 && MyBullet1 == 0){
				fire.GetComponent<Button>().interactable = false;
			}
			if(PlayerPrefs.GetInt("gun") == 2 && MyBullet2 == 0){
				fire.GetComponent<Button>().interactable = false;
			}
			if(PlayerPrefs.GetInt("gun") == 0){
				BulletTXT.text = "" + MyBullet;
			}
			if(PlayerPrefs.GetInt("gun") == 2){
				BulletTXT.text = "" + MyBullet2;
			}
			// If no object named "Sound" exists, or it has no soundoption, this throws and the
			// shot coroutine never starts.
			GameObject sound = GameObject.Find("Sound");
			sound.GetComponent<soundoption>().gunfire.pitch = 1.0f;
			StartCoroutine(goRealBulet());
		}
	}

	/// <summary>
	/// Holds FireTime at 1 from the start, shows the flash for 20 ms, plays the weapon sound, then
	/// keeps FireTime at 1 for delay seconds.
	/// </summary>
	IEnumerator goRealBulet()
	{
		FireTime = 1;
		if(PlayerPrefs.GetInt("gun") == 0){
			player1.SetInteger ("reload", 0);
			player1.SetInteger ("fire", 1);
		}
		if(PlayerPrefs.GetInt("gun") == 1){
			player2.SetInteger ("reload", 0);
			player2.SetInteger ("fire", 1);
		}
		if(PlayerPrefs.GetInt("gun") == 2){
			player3.SetInteger ("reload", 0);
			player3.SetInteger ("fire", 1);
		}
		// The projectile spawns at this object's pose and gets speed as one forward force.
		GameObject bullet = Instantiate(projectile, transform.position,transform.rotation) as GameObject;
		bullet.rigidbody.AddForce(bullet.transform.forward * speed);
		muzzleflas.renderer.enabled = true;
		muzzlelight.enabled = true;

		yield return new WaitForSeconds(0.020f);

		muzzleflas.renderer.enabled = false;
		muzzlelight.enabled = false;
		// Only weapons 0 and 2 play their shot sound here; weapon 1's sound is started by
		// pointerdown and stopped by pointerup.
		if(PlayerPrefs.GetInt("gun") == 0){
			player1.SetInteger("fire", 0);
			GameObject sound = GameObject.Find("Sound");
			sound.GetComponent<soundoption>().GunFireSound();
		}
		if(PlayerPrefs.GetInt("gun") == 1){
			player2.SetInteger("fire", 0);
		}
		if(PlayerPrefs.GetInt("gun") == 2){
			player3.SetInteger("fire", 0);
			GameObject sound = GameObject.Find("Sound");
			sound.GetComponent<soundoption>().musicgun3();
		}
		yield return new WaitForSeconds(delay);
		FireTime = 0;
		
	}
	/// <summary>
	/// Refills the selected weapon only when it is below full (under 30, 40 or 3 rounds). The count
	/// is refilled at once, but fire and weapon change stay disabled until the matching delay
	/// coroutine ends.
	/// </summary>
	public void ReloadGun()
	{
		GameObject sound = GameObject.Find("Sound");
		if(MyBullet <= 29 && PlayerPrefs.GetInt("gun") == 0){
			fire.GetComponent<Button>().interactable = false;			
			changegun.interactable = false;
			player1.SetInteger("reload", 1);

			sound.GetComponent<soundoption>().ReloadMusic();
			// A coroutine started by name is looked up by string, so renaming the method would not
			// be caught at compile time.
			StartCoroutine("reloaddelay1");
			MyBullet = GiveBulet;
			BulletTXT.text = "" + MyBullet;
		}
		if(MyBullet1 <= 39 && PlayerPrefs.GetInt("gun") == 1 ){
			fire.GetComponent<Button>().interactable = false;
			sound.GetComponent<soundoption>().ReloadMusic();
			changegun.interactable = false;
			player2.SetInteger("reload", 1);
			StartCoroutine("reloaddelay");
			MyBullet1 = GiveBulet;
			BulletTXT.text = "" + MyBullet1;
		}
		if(MyBullet2 <= 2 && PlayerPrefs.GetInt("gun") == 2 ){
			fire.GetComponent<Button>().interactable = false;
			sound.GetComponent<soundoption>().ReloadMusic();
			changegun.interactable = false;
			player3.SetInteger("reload", 1);
			StartCoroutine("reloaddelay2");
			MyBullet2 = GiveBulet;
			BulletTXT.text = "" + MyBullet2;
		}
		if(j==2 && MyBullet <= 0){
			MyBullet = GiveBulet;

		}
		if(j==3 && MyBullet <= 0){
			MyBullet = GiveBulet;

		}
	}
	/// <summary>
	/// The Change_gun button: steps "gun" to the next weapon that "finish" has opened, else back to
	/// weapon 0.
	/// </summary>
	public void ChangeGun()
	{
		// With "finish" 2, "gun" cycles 0, 1, 2, 0. An unset "finish" reads as 0, so the selection
		// stays on weapon 0.
		if(PlayerPrefs.GetInt("gun") + 1 <= PlayerPrefs.GetInt("finish")){
			PlayerPrefs.SetInt("gun", PlayerPrefs.GetInt("gun") + 1);
		}
		else{
			PlayerPrefs.SetInt("gun", 0);
		}
		PlayerPrefs.Save();
	}
	public void bttton_music(){
	}

	/// <summary>
	/// Same shot sequence as goRealBulet but with no shot sound, for weapon 1's automatic fire.
	/// </summary>
	IEnumerator goRealBulet1()
	{
		FireTime = 1;
		if(PlayerPrefs.GetInt("gun") == 0){
			player1.SetInteger ("reload", 0);
			player1.SetInteger ("fire", 1);
		}
		if(PlayerPrefs.GetInt("gun") == 1){
			player2.SetInteger ("reload", 0);
			player2.SetInteger ("fire", 1);
		}
		if(PlayerPrefs.GetInt("gun") == 2){
			player3.SetInteger ("reload", 0);
			player3.SetInteger ("fire", 1);
		}
		GameObject bullet = Instantiate(projectile, transform.position,transform.rotation) as GameObject;
		bullet.rigidbody.AddForce(bullet.transform.forward * speed);
		muzzleflas.renderer.enabled = true;
		muzzlelight.enabled = true;

		yield return new WaitForSeconds(0.020f);

		muzzleflas.renderer.enabled = false;
		muzzlelight.enabled = false;
		if(PlayerPrefs.GetInt("gun") == 0){
			player1.SetInteger("fire", 0);

		}
		if(PlayerPrefs.GetInt("gun") == 1){
			player2.SetInteger("fire", 0);
		}
		if(PlayerPrefs.GetInt("gun") == 2){
			player3.SetInteger("fire", 0);
		}
		yield return new WaitForSeconds(delay);
		FireTime = 0;
		
	}
	/// <summary>
	/// Only every third automatic shot spends a round. From AutoShots 0, the first two shots raise
	/// the counter and the third takes one from MyBullet1 and resets it, so 40 rounds last about
	/// 120 shots.
	/// </summary>
	public void secondgun(){
		if(PlayerPrefs.GetInt("gun") == 1){
			if(fireHeld == true && FireTime == 0){
				if(MyBullet1 > 0){
					AutoShots++;
					if(AutoShots >= 3){
						MyBullet1--;
						AutoShots = 0;
					}
				}
				else {
					// No rounds left: stops the hold and starts no shot.
					fireHeld = false;
					fire.GetComponent<Button>().interactable = false;
					return;
				}

				// The shot that spends the last round still fires; only the hold ends and the
				// button locks.
				if(MyBullet1 <= 0){
					fireHeld = false;
					fire.GetComponent<Button>().interactable = false;
				}
				GameObject sound = GameObject.Find("Sound");
				sound.GetComponent<soundoption>().machinegun.pitch =2.0f; 
				StartCoroutine("goRealBulet1");
			}	
		}
	}
	/// <summary>
	/// Reload timers for weapons 1, 0 and 2 in turn. After 2, 3 or 1.5 seconds, each re-enables
	/// fire and weapon change and clears its animator's reload flag.
	/// </summary>
	public IEnumerator reloaddelay(){
		yield return new WaitForSeconds(2);		
		fire.GetComponent<Button>().interactable = true;
		player2.SetInteger("reload", 0);
		changegun.interactable = true;
	}
	public IEnumerator reloaddelay1(){
		yield return new WaitForSeconds(3);		
		fire.GetComponent<Button>().interactable = true;
		player1.SetInteger("reload", 0);
		changegun.interactable = true;
	}
	public IEnumerator reloaddelay2(){
		yield return new WaitForSeconds(1.5f);		
		fire.GetComponent<Button>().interactable = true;
		player3.SetInteger("reload", 0);
		changegun.interactable = true;
	}
	/// <summary>
	/// Ends automatic fire and stops the machine-gun sound, whichever weapon is selected.
	/// </summary>
	public void pointerup()
	{
		fireHeld = false;
		GameObject sound = GameObject.Find("Sound");
		sound.GetComponent<soundoption>().machinegun.Stop();
	}
	/// <summary>
	/// A press on a locked fire button never starts a hold. Otherwise only weapon 1 starts holding
	/// and its sound.
	/// </summary>
	public void pointerdown()
	{
		if(fire.GetComponent<Button>().interactable == false){
			fireHeld = false;
		}
		else{

		if(PlayerPrefs.GetInt("gun") == 1 ){
			fireHeld = true;
			GameObject sound = GameObject.Find("Sound");
			sound.GetComponent<soundoption>().gunmachine();
		}
		}
	}

}
