// Stand-in for Unity 4.6's UI (UnityEngine.UI), not Unity itself: its controls as plain state, with only
// the members that the scripts of src/ call. Taps arrive as calls of the scripts' handlers.
namespace UnityEngine.UI
{
	public class Button : Behaviour {
		public bool interactable = true;
	}

	public class Text : Behaviour {
		public string text = "";
	}

	public class Scrollbar : Behaviour {
		public float size = 1;
	}

	public class RawImage : MonoBehaviour {
		public Color color = new Color (1, 1, 1, 1);
	}
}
