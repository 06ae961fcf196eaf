/*
 * Once SomeFunction spawns a copy of projectile, this object eases each frame toward a point
 * distance units behind it on the z axis, at a rate set by lerpSpeed.
 */
using UnityEngine;

public class foloowbullet : MonoBehaviour {


	private Transform toFollow;
	private bool canFollow;
	
	public float lerpSpeed;
	public float distance;
	public Rigidbody projectile;
	
	void SomeFunction()
	{
		Rigidbody instance = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;
		toFollow = instance.transform;
		canFollow = true;
	}
	
	
	void Update()
	{
		
		if(canFollow)
		{
			Vector3 newPos = new Vector3(toFollow.position.x, toFollow.position.y, toFollow.position.z - distance);
			transform.position = Vector3.Lerp(transform.position, newPos, Time.deltaTime * lerpSpeed);
		}

	}
}
