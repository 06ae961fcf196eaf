/*
 * Player bullet that removes itself on a two-second timer or on its first collision. Hitting an
 * Enemy1 collider also plays die_Music, destroys the object two levels up the hierarchy and adds
 * to the static killed count.
 */
using UnityEngine;

public class playerbullet : MonoBehaviour {
	public static int killed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Destroy(gameObject, 2.0f);
	
	}
	
	void OnCollisionEnter(Collision col)
	{
		GameObject Sound=GameObject.Find("Sound");
		if (col.gameObject) {
			Destroy (gameObject);
		}
		if (col.gameObject.tag == "Enemy1") {
			
			Sound.GetComponent<soundoption> ().die_Music ();
			Destroy (col.transform.parent.transform.parent.gameObject);
			killed++;
		}
	}
}
