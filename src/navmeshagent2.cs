/*
 * Drives the NavMeshAgent back and forth between waypoint4 and waypoint3, keeping the current leg
 * in the PlayerPrefs key way1. It heads for waypoint4 until its z reaches 90, then for waypoint3
 * until z falls to 45. Every object using this script shares that key, and Start resets it to 0.
 */
using UnityEngine;

public class navmeshagent2 : MonoBehaviour {
	private Transform target;
	private Transform target1;
	private NavMeshAgent agent;


	
	// Use this for initialization
	void Start () {
		agent=GetComponent<NavMeshAgent>();
		PlayerPrefs.SetInt ("way1", 0);
	}
	
	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt ("way1") == 0) {
						target = GameObject.Find ("waypoint4").transform;
						agent.SetDestination (target.position);
						if (transform.position.z >= 90) {
								PlayerPrefs.SetInt ("way1", 1);
						}
				}
		if (PlayerPrefs.GetInt ("way1") == 1) {
						target = GameObject.Find ("waypoint3").transform;
						agent.SetDestination (target.position);
						if (transform.position.z <= 45) {
								PlayerPrefs.SetInt ("way1", 0);
						}
				}
	}
}
