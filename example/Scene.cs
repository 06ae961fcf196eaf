// The game scene, built as loading it in Unity would: a GameObject for every script of src/ with its
// public fields set, and the prefabs that the scripts load, kept out of the scene. Nothing runs here.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the components that Load wires together, so that Program can call into them and read their
/// state; each field is set only by Load.
/// </summary>
public class Scene {
	public Pauseplay pauseplay;
	public board board;
	public runbullet gun;
	public movePlayer move;
	public rotateobject aim;
	public soundoption sound;
	public SmoothLookFrame frame;
	public foloowbullet follow;
	public flashmuzzle flash;
	public GameObject player;

	/// <summary>
	/// Each new GameObject already carries a Transform, so Make&lt;Transform&gt; returns the
	/// object's own Transform, and any other type is added. The object stays in the scene unless it
	/// is later passed to Engine.Prefab.
	/// </summary>
	static T Make<T> (string name, Transform parent = null) where T : Component, new () {
		GameObject go = new GameObject (name);
		go.transform.parent = parent;
		return go.GetComponent<T> () ?? go.AddComponent<T> ();
	}

	/// <summary>
	/// A screen is shown or hidden through its GameObject's active flag. An inactive panel keeps
	/// its children out of the frames and out of Find and FindGameObjectsWithTag.
	/// </summary>
	static Canvas Panel (string name, bool on) {
		Canvas c = Make<Canvas> (name);
		c.active = on;
		return c;
	}

	/// <summary>
	/// It has no parent, so the position set here is the world position: waypoint1 lands at (360.6,
	/// 2, 130).
	/// </summary>
	static Transform Waypoint (string name, float x, float z) {
		Transform t = Make<Transform> (name);
		t.position = new Vector3 (x, 2, z);
		return t;
	}

	// An enemy prefab: its tag and a Collider; with an Animator for the script that dies by it.
	static GameObject Enemy (string name, string tag) {
		GameObject go = new GameObject (name);
		go.tag = tag;
		go.AddComponent<Collider> ();
		// Engine.Prefab takes the object out of the scene, so its scripts get no frames and tag
		// searches miss it; only clones from Instantiate enter the scene.
		Engine.Prefab (name, go);
		return go;
	}

	/// <summary>
	/// T must be change_death or death_change: the Animator is added first and handed to the script
	/// through its animator field.
	/// </summary>
	static void Dies<T> (GameObject enemy) where T : MonoBehaviour, new () {
		Animator animator = enemy.AddComponent<Animator> ();
		T script = enemy.AddComponent<T> ();
		if (script is change_death)
			(script as change_death).animator = animator;
		else
			(script as death_change).animator = animator;
	}

	/// <summary>
	/// Load adds to whatever scene exists and clears nothing. No script runs while it builds: Awake
	/// and Start come with the first Engine.Step, so every field below is set before any script
	/// reads it.
	/// </summary>
	public static Scene Load () {
		Scene s = new Scene ();

		// Prefabs in Resources.
		GameObject bullet = new GameObject ("bullet");
		// Clones keep this tag, and new objects are appended to the scene list, so Program takes
		// the last match as the newest bullet.
		bullet.tag = "playerbullet";
		bullet.AddComponent<Rigidbody> ();
		bullet.AddComponent<Collider> ();
		bullet.AddComponent<playerbullet> ();
		Engine.Prefab ("bullet", bullet);
		GameObject enemyBullet = new GameObject ("enemybullet");
		// A trigger Collider makes Engine.Collide send OnTriggerEnter to both sides instead of
		// OnCollisionEnter.
		enemyBullet.AddComponent<Collider> ().isTrigger = true;
		enemyBullet.AddComponent<bulletdestroy> ();
		Engine.Prefab ("enemybullet", enemyBullet);
		Dies<change_death> (Enemy ("Enemy", "Enemy"));
		// Enemy1 is built by hand as Enemy1, body, head. The root, tagged Enemy, has no Collider,
		// so Program's target list skips it and takes the head, tagged Enemy1.
		GameObject enemy1 = new GameObject ("Enemy1");
		enemy1.tag = "Enemy";
		Transform head = Make<Transform> ("head", Make<Transform> ("body", enemy1.transform));
		head.tag = "Enemy1";
		head.gameObject.AddComponent<Collider> ();
		// Prefab also removes body and head from the scene.
		Engine.Prefab ("Enemy1", enemy1);
		GameObject enemy2 = Enemy ("Enemy2", "Enemy2");
		enemy2.AddComponent<NavMeshAgent> ();
		enemy2.AddComponent<navmeshsample> ();
		Dies<change_death> (enemy2);
		GameObject enemy3 = Enemy ("Enemy3", "Enemy");
		enemy3.AddComponent<NavMeshAgent> ();
		enemy3.AddComponent<navmeshagent2> ();
		Dies<change_death> (enemy3);
		// Only Enemy4 is given death_change; Program counts such an enemy as a target only while
		// the saved gun is 2.
		Dies<death_change> (Enemy ("Enemy4", "Enemy"));
		Engine.Prefab ("explosion_2", new GameObject ("explosion_2"));

		// Canvases, their buttons and texts.
		Pauseplay p = s.pauseplay = Make<Pauseplay> ("GameController");
		// board shares the GameController object with Pauseplay and SpanEnemy.
		board b = s.board = p.gameObject.AddComponent<board> ();
		p.gameObject.AddComponent<SpanEnemy> ();
		p.br = b;
		p.Splash = Panel ("Splash", true);
		p.ChooseLevel = Panel ("ChooseLevel", false);
		p.playarea = Panel ("playarea", false);
		p.pause = Panel ("pause", false);
		// Pauseplay and board hold the same two Canvas objects, so whichever script shows one, the
		// other sees it; Program stops on levelcomplite.active.
		p.gameover = b.overgame = Panel ("gameover", false);
		p.levelcomplite = b.completelevel = Panel ("levelcomplite", false);
		// option and the play button sit under Splash, which starts shown; option itself starts
		// hidden.
		p.option = Make<Transform> ("option", p.Splash.transform);
		p.option.active = false;
		p.play_option = Make<Button> ("play", p.Splash.transform);
		Transform area = p.playarea.transform;
		// These buttons and texts sit under playarea, which starts hidden, so they are not active
		// in the hierarchy until it is shown.
		p.BTfire = Make<Button> ("BTfire", area);
		p.BTzoom = Make<Button> ("BTzoom", area);
		p.BTreload = Make<Button> ("BTreload", area);
		p.Change_gun = Make<Button> ("Change_gun", area);
		b.health = Make<Text> ("health", area);
		b.killed = Make<Text> ("kills", area);
		b.gameover = Make<Text> ("gameover kills", p.gameover.transform);
		b.levelcomplited = Make<Text> ("levelcomplite kills", p.levelcomplite.transform);
		b.GunUnlock = Make<Text> ("GunUnlock", p.levelcomplite.transform);
		// No field holds these three; they exist only in the scene under playarea, and Damage's
		// image starts disabled.
		Make<Text> ("Range", area);
		Make<Scrollbar> ("Scrollbar", area);
		Make<RawImage> ("Damage", area).enabled = false;

		// Sound, ads and the enemies' waypoints.
		soundoption sound = s.sound = Make<soundoption> ("Sound");
		// Five separate AudioSources on one object, one per field, so each soundoption call plays
		// its own source.
		sound.gunfire = sound.gameObject.AddComponent<AudioSource> ();
		sound.machinegun = sound.gameObject.AddComponent<AudioSource> ();
		sound.die = sound.gameObject.AddComponent<AudioSource> ();
		sound.gun3 = sound.gameObject.AddComponent<AudioSource> ();
		sound.reload = sound.gameObject.AddComponent<AudioSource> ();
		Make<GoogleMobileAdsDemoScript> ("Adds");
		// Only waypoint1 is kept, as the frame's target below; all four sit at height 2.
		Transform waypoint1 = Waypoint ("waypoint1", 360.6f, 130);
		Waypoint ("waypoint2", 360.6f, 175);
		Waypoint ("waypoint3", 316.7f, 35);
		Waypoint ("waypoint4", 316.7f, 100);

		// The player, its cameras and the gun.
		s.player = new GameObject ("Player");
		s.player.tag = "Player";
		// The player needs a Collider, or Engine.Collide delivers nothing between it and another
		// object.
		s.player.AddComponent<Collider> ();
		p.pp = s.player.AddComponent<playerposition> ();
		s.move = s.player.AddComponent<movePlayer> ();
		s.move.left = Make<Button> ("left", area);
		s.move.right = Make<Button> ("right", area);
		s.aim = s.player.AddComponent<rotateobject> ();
		// One camera, a child of the player, serves as rotateobject's maincamera, BTzoom's
		// maincamera and runbullet's Camera1, so all three change the same camera.
		Camera main = s.aim.maincamera = Make<Camera> ("Main Camera", s.player.transform);
		p.bz = p.BTzoom.gameObject.AddComponent<BTzoom> ();
		p.bz.maincamera = main;
		p.dr = Make<directionroation> ("direction");
		// The gun hangs under the player, so its position and rotation follow the player's; s.gun
		// and Pauseplay's rb are the same component.
		runbullet g = s.gun = p.rb = Make<runbullet> ("gun", s.player.transform);
		// gun is the Animator on the gun object itself; gun1 to gun3 are separate Animators on its
		// children.
		g.gun = g.gameObject.AddComponent<Animator> ();
		g.player1 = Make<Animator> ("gun1", g.transform);
		g.player2 = Make<Animator> ("gun2", g.transform);
		g.player3 = Make<Animator> ("gun3", g.transform);
		g.muzzleflas = Make<Renderer> ("muzzle", g.transform);
		g.muzzlelight = g.muzzleflas.gameObject.AddComponent<Light> ();
		g.Camera1 = main;
		g.Camera2 = Make<Camera> ("Camera2", s.player.transform);
		// projectile is the prefab, kept out of the scene; its clones keep the playerbullet tag
		// that Program searches for.
		g.projectile = bullet;
		g.BulletTXT = Make<Text> ("bullets", area);
		g.fire = p.BTfire.transform;
		g.changegun = p.Change_gun;

		// Scripts on objects of their own.
		s.frame = Make<SmoothLookFrame> ("Frame");
		s.frame.lookAtTarget = s.player.transform;
		s.frame.frameTarget = waypoint1;
		Make<clamp> ("Mover");
		Make<explosion_bomb> ("Bombs");
		// flashmuzzle gets a Renderer and a Light of its own, separate from the gun's muzzle pair.
		s.flash = Make<flashmuzzle> ("Flash");
		s.flash.muzzleflas = s.flash.gameObject.AddComponent<Renderer> ();
		s.flash.muzzlelight = s.flash.gameObject.AddComponent<Light> ();
		s.follow = Make<foloowbullet> ("Follow");
		s.follow.projectile = bullet.rigidbody;
		s.follow.lerpSpeed = 2;
		s.follow.distance = 10;
		return s;
	}
}
