/*
 * Drives the NavMeshAgent between waypoint1 and waypoint2, storing the current leg in the
 * PlayerPrefs key way. It heads for waypoint1 until its z falls to 141, then for waypoint2 until z
 * reaches 166. The key is shared by every instance, and Start resets it to 0.
 */
using UnityEngine;

public class navmeshsample : MonoBehaviour {
	private Transform target;
	private Transform target1;
	private NavMeshAgent agent;

	// Use this for initialization
	void Start () {
		agent=GetComponent<NavMeshAgent>();
		PlayerPrefs.SetInt ("way", 0);


	}

	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt ("way") == 0) {
			target = GameObject.Find ("waypoint1").transform;
			agent.SetDestination (target.position);
			if (transform.position.z <= 141) {
				PlayerPrefs.SetInt ("way", 1);
			}
		}
		if (PlayerPrefs.GetInt ("way") == 1) {
			target = GameObject.Find ("waypoint2").transform;
			agent.SetDestination (target.position);
			if (transform.position.z >= 166) {
				PlayerPrefs.SetInt ("way", 0);
			}
		}
	}
}
