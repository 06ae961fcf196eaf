using UnityEngine;

public class clamp : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	void LateUpdate(){
		// Moves z from 132 toward 78 as time passes, reaching 78 after 100 seconds of Time.time
		// and staying there. x and y are fixed.
		transform.position=new Vector3(397,0,Mathf.Lerp(132,78,Time.time * 0.01f));
	}

}
