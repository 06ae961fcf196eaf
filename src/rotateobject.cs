/*
 * Turns the attached object from touch drags each frame, pitching it on vertical movement and
 * yawing it on horizontal movement. Either a moving first finger or, while the first finger holds
 * still, a moving second finger drives the turn. The turn speeds drop from 30/25 to 10/8 while the
 * referenced camera's field of view is 30 or 15.
 */
using UnityEngine;

public class rotateobject : MonoBehaviour
{
	private float x;
	private float y;
	public	Camera	maincamera;
	private float yawSpeed = 30;
	private float pitchSpeed = 25;
	void Update ()
	{

		if (Input.touchCount > 0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				Vector2 deltaPosition = Input.GetTouch(0).deltaPosition;
				// Only a field of view of exactly 30 or 15 selects the slow speeds; any other
				// value, such as 29.9, keeps 30 and 25.
				if(maincamera.fieldOfView == 30 || maincamera.fieldOfView == 15){
					yawSpeed = 10;
					pitchSpeed =8;
				}
				else{
					yawSpeed = 30;
					pitchSpeed = 25;
				}
				// Scaling by frame time: a 20-pixel vertical move in a 0.02 s frame gives 0.4,
				// which at pitch speed 25 turns 10 degrees.
				deltaPosition.y = deltaPosition.y *Time.deltaTime;
				deltaPosition.x = deltaPosition.x *Time.deltaTime;
				// Vertical drag is negated into pitch and horizontal drag becomes yaw; the roll that
				// the turn leaves is then set back to zero.
				transform.Rotate (-deltaPosition.y * pitchSpeed,deltaPosition.x * yawSpeed , 0);
				float z = transform.eulerAngles.z;
				if(z >= 0){
					z=0;
				}
				transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, z);

			}
		}

		// This branch never runs in the same frame as the one above, because it needs the first
		// touch stationary rather than moved.
		if (Input.touchCount > 1) {			
			if (Input.GetTouch (0).phase == TouchPhase.Stationary) {				
				if (Input.GetTouch(1).phase == TouchPhase.Moved){
					Vector2 deltaPosition = Input.GetTouch(1).deltaPosition;
				
					if(maincamera.fieldOfView == 30 || maincamera.fieldOfView == 15){
						yawSpeed = 10;
						pitchSpeed =8;
					}
					else{
						yawSpeed = 30;
						pitchSpeed = 25;
					}
					deltaPosition.y = deltaPosition.y *Time.deltaTime;
					deltaPosition.x = deltaPosition.x *Time.deltaTime;
					transform.Rotate (-deltaPosition.y * pitchSpeed, deltaPosition.x * yawSpeed , 0);
					float z = transform.eulerAngles.z;
					if(z >= 0){
						z=0;
					}
					transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, z);
				}
			}
		}
	}
}
