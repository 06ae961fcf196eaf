/*
 * Spawns the explosion_2 resource at a random ground point every three seconds, starting two
 * seconds after start.
 */
using UnityEngine;

public class explosion_bomb : MonoBehaviour {

	// Use this for initialization
	void Start () {
		InvokeRepeating ("spawn_explosion", 2, 3);
	}

	public void spawn_explosion(){
		Vector3 position = new Vector3 (Random.Range (371.9f, 256.1f), 0, Random.Range (90.7f, 143.4f));
		Object.Instantiate(Resources.Load("explosion_2"),position, Quaternion.identity);
	}
}
