// Stand-in for the Unity 4.6 engine (UnityEngine), not Unity itself: its built-in components as plain
// state, with only the members that the scripts of src/ call. Nothing is drawn or heard.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour {
		public float fieldOfView = 60;
	}

	public class Light : Behaviour {
	}

	public class Canvas : Behaviour {
	}

	public class Renderer : Component {
		public bool enabled = true;
	}

	public class Collider : Component {
		public bool enabled = true;
		public bool isTrigger;
	}

	public class Collision {
		public GameObject gameObject;
		public Transform transform {
			get { return gameObject.transform; }
		}
	}

	public struct RaycastHit {
	}

	public class Rigidbody : Component {
		public Vector3 velocity;

		// One physics step (0.02 s) of the force on a unit mass.
		public void AddForce (Vector3 force) {
			velocity = velocity + force * 0.02f;
		}
		internal override void Tick () {
			transform.position += velocity * Time.deltaTime;
		}
	}

	public class Animator : Behaviour {
		Dictionary<string, int> values = new Dictionary<string, int> ();

		internal override void OnClone () {
			values = new Dictionary<string, int> (values);
		}
		public void SetInteger (string name, int value) {
			values[name] = value;
		}
		public int GetInteger (string name) {
			int value;
			values.TryGetValue (name, out value);
			return value;
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float pitch = 1;
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}
		public void Stop () {
			isPlaying = false;
		}
	}

	// Moves straight toward its destination at its speed; there is no navigation mesh.
	public class NavMeshAgent : Behaviour {
		public float speed = 3.5f;
		Vector3? destination;

		public bool SetDestination (Vector3 target) {
			destination = target;
			return true;
		}
		internal override void Tick () {
			if (destination == null || !enabled)
				return;
			Vector3 gap = destination.Value - transform.position;
			float step = speed * Time.deltaTime;
			transform.position = gap.magnitude <= step ? destination.Value : transform.position + gap.normalized * step;
		}
	}
}
