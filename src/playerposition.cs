/*
 * Places and turns the player at start according to the saved level index, with one spawn point
 * and yaw for each level from 0 to 14; a level outside that range keeps the scene's placement.
 * Several levels share a spawn: 0, 1 and 6 use the same point facing yaw 270, and 2 to 4 share
 * another facing yaw 310. Home_Bt loads the ChooseLevel scene by name.
 */
using UnityEngine;

public class playerposition : MonoBehaviour {
	int level;
	// Use this for initialization
	public void Start () {
		level = PlayerPrefs.GetInt ("level");
		switch (level) {
		case 0:
			transform.position=new Vector3(438.5f,6.6f,131.19f);
			transform.rotation=Quaternion.Euler(0,270.0f,0);
			break;
		case 1:
			transform.position=new Vector3(438.5f,6.6f,131.19f);
			transform.rotation=Quaternion.Euler(0,270.0f,0);
			break;
		case 2:
			transform.position=new Vector3(438.5f,6.6f,69.6f);
			transform.rotation=Quaternion.Euler(0,310.0f,0);
			break;
		case 3:
			transform.position=new Vector3(438.5f,6.6f,69.6f);
			transform.rotation=Quaternion.Euler(0,310.0f,0);
			break;
		case 4:
			transform.position=new Vector3(438.5f,6.6f,69.6f);
			transform.rotation=Quaternion.Euler(0,310.0f,0);
			break;		
		case 5:
			transform.position=new Vector3(349.84f,7.7f,78.68f);
			transform.rotation=Quaternion.Euler(0,0,0);
			break;
		case 6:
			transform.position=new Vector3(438.5f,6.6f,131.19f);
			transform.rotation=Quaternion.Euler(0,270.0f,0);
			break;
		case 7:
			transform.position=new Vector3(388.49f,7.7f,144.84f);
			transform.rotation=Quaternion.Euler(0,200.0f,0);
			break;
		case 8:
			transform.position=new Vector3(289.12f,13.66f,175.86f);
			transform.rotation=Quaternion.Euler(0,120.0f,0);
			break;
		case 9:
			transform.position=new Vector3(434.47f,22.93f,56.09f);
			transform.rotation=Quaternion.Euler(0,300.0f,0);
			break;
			
			
		case 10:
			transform.position=new Vector3(412.15f,11.5f,37.21f);
			transform.rotation=Quaternion.Euler(0,320.0f,0);
			break;
		case 11:
			transform.position=new Vector3(451.55f,21.33f,137.5f);
			transform.rotation=Quaternion.Euler(0,270.0f,0);
			break;
		case 12:
			transform.position=new Vector3(259.0f,7.7f,89.7f);
			transform.rotation=Quaternion.Euler(0,90.0f,0);
			break;
		case 13:
			transform.position=new Vector3(438.3f,7.7f,127.8f);
			transform.rotation=Quaternion.Euler(0,270.0f,0);
			break;
		case 14:
			transform.position=new Vector3(304.3f,11.9f,200.1f);
			transform.rotation=Quaternion.Euler(0,140.0f,0);
			break;
		
		}
	

}

	public void Home_Bt()
	{
		
		// ChooseLevel must be in the build's scene list for this to load. Static counters such as
		// the kill totals are not reset by loading a scene; board's Start resets them.
		Application.LoadLevel ("ChooseLevel");
	}
}
