/*
 * Each frame, eases this object toward a point beyond frameTarget on the line running from
 * lookAtTarget through it, raised by height, and turns it to face lookAtTarget.
 */
using UnityEngine;

public class SmoothLookFrame : MonoBehaviour {
	
    public Transform lookAtTarget;    
    public Transform frameTarget;
    public float distance = 10.0f;
    public float height = 5.0f;
    public float damping = 2.0f;

    private Vector3 direction;
    private Vector3 wantedPosition;

    void Update() {
        // Nothing moves until both targets are assigned.
        if (!lookAtTarget || !frameTarget)
            return;
	
		// calculate ideal frame position and direction
		direction = frameTarget.position - lookAtTarget.position;
		// With lookAtTarget at the origin, frameTarget at (0,0,5) and distance 10, this gives
		// (0,0,15), and adding height 5 gives (0,5,15).
		wantedPosition = frameTarget.position + direction.normalized * distance;
		wantedPosition.y += height;
 
		// move frame
		transform.position = Vector3.Lerp(transform.position, wantedPosition, damping * Time.deltaTime);
        
		// rotate frame
		Quaternion rotation = Quaternion.LookRotation(lookAtTarget.position - transform.position);
        transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
    }

}
