// Stand-in for the Unity 4.6 engine (UnityEngine), not Unity itself: objects, components and scripts,
// with only the members that the scripts of src/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object {
		public string name;
		internal bool destroyed;

		static bool IsNull (Object o) {
			return (object)o == null || o.destroyed;
		}
		public static implicit operator bool (Object o) {
			return !IsNull (o);
		}
		public static bool operator == (Object a, Object b) {
			if (IsNull (a) || IsNull (b))
				return IsNull (a) && IsNull (b);
			return ReferenceEquals (a, b);
		}
		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}
		public override bool Equals (object o) {
			return o is Object && this == (Object)o;
		}
		public override int GetHashCode () {
			return base.GetHashCode ();
		}

		// Destroyed at the end of the frame.
		public static void Destroy (Object obj) {
			Destroy (obj, 0);
		}
		// Destroyed after t seconds of game time; a later call never postpones an earlier one.
		public static void Destroy (Object obj, float t) {
			double when = Engine.clock + t;
			double before;
			if (!Engine.doomed.TryGetValue (obj, out before) || when < before)
				Engine.doomed[obj] = when;
		}

		// Clones a GameObject, or the GameObject of a component (returning the matching component),
		// with its children; fields that point inside the original point at the clone's parts.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			// Unlike Unity, which runs Awake on an active clone inside Instantiate, here Awake and
			// Start wait for the next Engine.Step, since OnClone resets both flags.
			Component part = original as Component;
			GameObject source = part ? part.gameObject : (GameObject)original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object> (ReferenceEqualityComparer.Instance);
			GameObject copy = Clone (source, null, map);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Object o in map.Values) {
				for (Type t = o.GetType (); t != typeof(Object); t = t.BaseType) {
					foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						Object v = f.GetValue (o) as Object;
						if ((object)v != null && map.ContainsKey (v))
							f.SetValue (o, map[v]);
					}
				}
			}
			return part ? map[part] : copy;
		}

		static GameObject Clone (GameObject source, Transform parent, Dictionary<Object, Object> map) {
			GameObject go = new GameObject (source.name);
			go.tag = source.tag;
			go.active = source.active;
			go.transform.parent = parent;
			go.transform.localPosition = source.transform.localPosition;
			go.transform.localRotation = source.transform.localRotation;
			map[source] = go;
			map[source.transform] = go.transform;
			foreach (Component c in source.components) {
				if (c is Transform)
					continue;
				Component k = (Component)c.MemberwiseClone ();
				k.gameObject = go;
				k.OnClone ();
				go.components.Add (k);
				map[c] = k;
			}
			foreach (Transform child in source.transform.children)
				Clone (child.gameObject, go.transform, map);
			return go;
		}
	}

	public sealed class GameObject : Object {
		internal static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			components.Add (new Transform { gameObject = this });
			scene.Add (this);
		}

		public bool active {
			get { return activeSelf; }
			set { activeSelf = value; }
		}
		public void SetActive (bool value) {
			activeSelf = value;
		}
		internal bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public Transform transform {
			get { return (Transform)components[0]; }
		}
		public Rigidbody rigidbody {
			get { return GetComponent<Rigidbody> (); }
		}
		public GameObject gameObject {
			get { return this; }
		}

		/// <summary>
		/// Unity calls Awake on a new script inside AddComponent; here it waits for the next
		/// Engine.Step, and nothing runs on an object that is out of the scene.
		/// </summary>
		public T AddComponent<T> () where T : Component, new () {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			return c;
		}
		public T GetComponent<T> () where T : Component {
			foreach (Component c in components)
				if (c is T && c)
					return (T)c;
			return null;
		}

		// Calls the method, public or not, on each script of this object.
		public void SendMessage (string methodName, object value = null) {
			// A message with no receiver does nothing here, where Unity's default logs an error;
			// as in Unity, disabled scripts still get it.
			foreach (Component c in components.ToArray ())
				if (c is MonoBehaviour)
					Engine.Call (c, methodName, value);
		}

		public static GameObject Find (string name) {
			foreach (GameObject go in scene)
				if (go.name == name && go.activeInHierarchy)
					return go;
			return null;
		}
		/// <summary>
		/// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return scene.FindAll (go => go.tag == tag && go.activeInHierarchy).ToArray ();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}
		public string tag {
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}
		public Renderer renderer {
			get { return GetComponent<Renderer> (); }
		}
		public bool active {
			get { return gameObject.active; }
			set { gameObject.active = value; }
		}
		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
		// A clone starts as a new component of its own.
		internal virtual void OnClone () {
		}
		// The engine's own work on this component each frame.
		internal virtual void Tick () {
		}
	}

	public class Transform : Component {
		Transform parentTransform;
		internal List<Transform> children = new List<Transform> ();
		internal Vector3 localPosition;
		internal Quaternion localRotation = Quaternion.identity;

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform)
					parentTransform.children.Remove (this);
				parentTransform = value;
				if (value)
					value.children.Add (this);
			}
		}
		public Vector3 position {
			get { return parentTransform ? parentTransform.position + parentTransform.rotation * localPosition : localPosition; }
			set { localPosition = parentTransform ? Quaternion.Inverse (parentTransform.rotation) * (value - parentTransform.position) : value; }
		}
		public Quaternion rotation {
			get { return parentTransform ? parentTransform.rotation * localRotation : localRotation; }
			set { localRotation = parentTransform ? Quaternion.Inverse (parentTransform.rotation) * value : value; }
		}
		public Vector3 forward {
			get { return rotation * Vector3.forward; }
		}
		// The rotation as angles about z, then x, then y, each 0 to 360.
		public Vector3 eulerAngles {
			get {
				Quaternion q = rotation;
				double x = Math.Asin (Math.Max (-1, Math.Min (1, 2 * (q.w * q.x - q.y * q.z))));
				double y = Math.Atan2 (2 * (q.x * q.z + q.w * q.y), 1 - 2 * (q.x * q.x + q.y * q.y));
				double z = Math.Atan2 (2 * (q.x * q.y + q.w * q.z), 1 - 2 * (q.x * q.x + q.z * q.z));
				return new Vector3 (Degrees (x), Degrees (y), Degrees (z));
			}
			set { rotation = Quaternion.Euler (value.x, value.y, value.z); }
		}
		static float Degrees (double radians) {
			float degrees = (float)(radians * 180 / Math.PI);
			return degrees < 0 ? degrees + 360 : degrees;
		}
		public void Translate (float x, float y, float z) {
			position += rotation * new Vector3 (x, y, z);
		}
		public void Rotate (float xAngle, float yAngle, float zAngle) {
			localRotation = localRotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken;
		internal bool started;

		internal override void OnClone () {
			awoken = false;
			started = false;
		}
		public void StartCoroutine (string methodName) {
			StartCoroutine ((IEnumerator)Engine.Call (this, methodName, null));
		}
		// Runs at once to the first yield; the frames run the rest.
		public void StartCoroutine (IEnumerator routine) {
			Routine r = new Routine { owner = this, body = routine };
			if (r.Next ())
				Engine.routines.Add (r);
		}
		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			StartCoroutine (Repeat (methodName, time, repeatRate));
		}
		IEnumerator Repeat (string methodName, float time, float repeatRate) {
			yield return new WaitForSeconds (time);
			while (true) {
				Engine.Call (this, methodName, null);
				yield return new WaitForSeconds (repeatRate);
			}
		}
	}

	public class WaitForSeconds {
		internal float seconds;
		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	class Routine {
		internal MonoBehaviour owner;
		internal IEnumerator body;
		int frame;
		double wake;

		internal bool Due {
			get { return Time.frameCount > frame && Engine.clock + 1e-4 >= wake; }
		}
		internal bool Next () {
			if (!body.MoveNext ())
				return false;
			WaitForSeconds w = body.Current as WaitForSeconds;
			frame = Time.frameCount;
			wake = w == null ? 0 : Engine.clock + w.seconds;
			return true;
		}
	}
}
