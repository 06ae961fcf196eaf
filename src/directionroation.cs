/*
 * Sets this object's rotation once at start from the saved level index. Levels 7, 8, 13 and 14 use
 * yaw 146.3438, and every other level from 0 to 14 uses yaw 330, all with the same pitch and roll.
 * A level outside 0 to 14 leaves the rotation as placed in the scene.
 */
using UnityEngine;

public class directionroation : MonoBehaviour {
	int level;
	// Use this for initialization
	public void Start () {
		// The level key is read only here, so a later change to it has effect only when Start runs
		// again; Start is public, so it can be called again.
		level = PlayerPrefs.GetInt ("level");
		switch (level) {
		case 0:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;
		case 1:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;
		case 2:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;
		case 3:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;
		case 4:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;
		case 5:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;
		case 6:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;		
		case 7:
			transform.rotation = Quaternion.Euler (17.61314f,146.3438f,5.2328f);
			break;
		case  8:
			transform.rotation = Quaternion.Euler (17.61314f,146.3438f,5.2328f);
			break;
		case 9:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;
			
			
		case 10:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;
		case 11:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;
		case 12:
			transform.rotation = Quaternion.Euler (17.61314f,330.0f,5.2328f);
			break;
		case 13:
			transform.rotation = Quaternion.Euler (17.61314f,146.3438f,5.2328f);
			break;
		case 14:
			transform.rotation = Quaternion.Euler (17.61314f,146.3438f,5.2328f);
			break;
		
}
}
}
