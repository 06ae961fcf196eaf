// Stand-in for the Unity 4.6 engine (UnityEngine), not Unity itself: the frame loop and the engine's
// services. Engine is the host's entry, which Unity has no name for: it runs frames, delivers
// collisions and keeps prefabs out of the scene.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine {
		internal static double clock;
		internal static Dictionary<Object, double> doomed = new Dictionary<Object, double> (ReferenceEqualityComparer.Instance);
		internal static List<Routine> routines = new List<Routine> ();

		// One frame of the given seconds: Awake and Start for new scripts, Update, the engine's own
		// movement, due coroutines and invokes, LateUpdate, then due destroys.
		public static void Step (float seconds) {
			Time.frameCount++;
			Time.deltaTime = seconds * Time.timeScale;
			clock += Time.deltaTime;
			Time.time = (float)clock;
			List<Component> live = new List<Component> ();
			foreach (GameObject go in GameObject.scene.ToArray ())
				if (go.activeInHierarchy)
					live.AddRange (go.components);
			List<MonoBehaviour> scripts = live.OfType<MonoBehaviour> ().ToList ();
			foreach (MonoBehaviour b in scripts)
				if (!b.awoken) {
					b.awoken = true;
					Call (b, "Awake", null);
				}
			foreach (MonoBehaviour b in scripts)
				if (!b.started && b.enabled) {
					b.started = true;
					Call (b, "Start", null);
				}
			Each (scripts, "Update");
			foreach (Component c in live)
				if (c)
					c.Tick ();
			foreach (Routine r in routines.ToArray ())
				if (!r.owner || r.Due && !r.Next ())
					routines.Remove (r);
			Each (scripts, "LateUpdate");
			foreach (KeyValuePair<Object, double> d in doomed.ToArray ())
				if (d.Value <= clock + 1e-4) {
					doomed.Remove (d.Key);
					Kill (d.Key);
				}
		}

		static void Each (List<MonoBehaviour> scripts, string method) {
			foreach (MonoBehaviour b in scripts)
				if (b && b.enabled && b.gameObject.activeInHierarchy)
					Call (b, method, null);
		}

		// Calls the method of that name, public or not, with the value where it takes one.
		internal static object Call (Component script, string method, object value) {
			for (Type t = script.GetType (); t != null; t = t.BaseType) {
				foreach (MethodInfo m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name != method)
						continue;
					try {
						return m.Invoke (script, m.GetParameters ().Length == 0 ? null : new[] { value });
					} catch (TargetInvocationException e) {
						ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					}
				}
			}
			return null;
		}

		static void Kill (Object obj) {
			GameObject go = obj as GameObject;
			obj.destroyed = true;
			if ((object)go == null) {
				((Component)obj).gameObject.components.Remove ((Component)obj);
				return;
			}
			GameObject.scene.Remove (go);
			go.transform.parent = null;
			foreach (Component c in go.components)
				c.destroyed = true;
			foreach (Transform child in go.transform.children.ToArray ())
				Kill (child.gameObject);
		}

		// A collision or trigger between two objects, as the physics engine reports it to the
		// scripts of both; nothing while either one's Collider is missing or disabled.
		public static void Collide (GameObject a, GameObject b) {
			Collider ca = a.GetComponent<Collider> (), cb = b.GetComponent<Collider> ();
			if (!ca || !cb || !ca.enabled || !cb.enabled)
				return;
			if (ca.isTrigger || cb.isTrigger) {
				a.SendMessage ("OnTriggerEnter", cb);
				b.SendMessage ("OnTriggerEnter", ca);
			} else {
				a.SendMessage ("OnCollisionEnter", new Collision { gameObject = b });
				b.SendMessage ("OnCollisionEnter", new Collision { gameObject = a });
			}
		}

		// Keeps a prefab out of the scene, for Resources.Load (path).
		public static void Prefab (string path, GameObject prefab) {
			foreach (Transform t in prefab.transform.children)
				Prefab (null, t.gameObject);
			GameObject.scene.Remove (prefab);
			if (path != null)
				Resources.assets[path] = prefab;
		}

		// The host's touches and keys for Input.
		public static void Touch (params Touch[] touches) {
			Input.touches = touches;
		}
		public static void Key (KeyCode key, bool down) {
			if (down)
				Input.keys.Add (key);
			else
				Input.keys.Remove (key);
		}

		// An empty scene at time 0, as before a scene is loaded.
		public static void Clear () {
			foreach (GameObject go in GameObject.scene.ToArray ())
				Kill (go);
			routines.Clear ();
			doomed.Clear ();
			Resources.assets.Clear ();
			Input.touches = new Touch[0];
			Input.keys.Clear ();
			clock = 0;
			Time.time = 0;
			Time.frameCount = 0;
			Time.timeScale = 1;
		}
	}

	public static class Time {
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
		internal static int frameCount;
	}

	public enum KeyCode { F }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public static class Input {
		internal static Touch[] touches = new Touch[0];
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode> ();

		public static int touchCount {
			get { return touches.Length; }
		}
		public static Touch GetTouch (int index) {
			return touches[index];
		}
		public static bool GetKey (KeyCode key) {
			return keys.Contains (key);
		}
	}

	// Saved in a file beside the program, so that progress lasts between runs.
	public static class PlayerPrefs {
		static readonly string file = Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, int> prefs;

		static Dictionary<string, int> All {
			get {
				if (prefs == null) {
					prefs = new Dictionary<string, int> ();
					if (File.Exists (file))
						foreach (string line in File.ReadAllLines (file))
							prefs[line.Split ('=')[0]] = int.Parse (line.Split ('=')[1]);
				}
				return prefs;
			}
		}
		public static int GetInt (string key) {
			int value;
			All.TryGetValue (key, out value);
			return value;
		}
		public static void SetInt (string key, int value) {
			All[key] = value;
		}
		public static void Save () {
			File.WriteAllLines (file, All.Select (p => p.Key + "=" + p.Value));
		}
		public static void DeleteAll () {
			All.Clear ();
		}
	}

	public static class Resources {
		internal static Dictionary<string, Object> assets = new Dictionary<string, Object> ();

		public static Object Load (string path) {
			Object asset;
			assets.TryGetValue (path, out asset);
			return asset;
		}
	}

	public static class Application {
		public static string loadedLevelName = "";

		public static void OpenURL (string url) {
			Debug.Log ("Open URL: " + url);
		}
		public static void LoadLevel (string name) {
			loadedLevelName = name;
			foreach (GameObject go in GameObject.scene.ToArray ())
				Object.Destroy (go);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}
