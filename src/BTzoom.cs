using UnityEngine;

/// <summary>
/// The zoom button: steps the main camera's field of view 60, 30, 15 and back to 60.
/// </summary>
public class BTzoom : MonoBehaviour {
	public Camera maincamera;

	// Also called by Pauseplay to reset the zoom.
	public void Start () {
		maincamera.fieldOfView = 60;
	}

	public void zoom_bt () {
		switch ((int)maincamera.fieldOfView) {
		case 60:
			maincamera.fieldOfView = 30;
			break;
		case 30:
			maincamera.fieldOfView = 15;
			break;
		default:
			maincamera.fieldOfView = 60;
			break;
		}
	}
}
