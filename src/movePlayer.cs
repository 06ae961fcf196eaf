/*
 * Moves this object in steps of 10 along its local x axis through the left and right button
 * handlers. It tracks the offset in the static z and disables a button when z reaches -30 or 30.
 */
using UnityEngine;
using UnityEngine.UI;

public class movePlayer : MonoBehaviour {
	public Button left;
	public Button right;
	public static int z=0;
	bool left1;
	bool right1;
	// Use this for initialization
	public void Start () {
		z = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (z==-30) {
			left.interactable=false;
		}else if(z>-30){
			left.interactable=true;
		}
		if (z==30) {
			right.interactable=false;
		}
		if(z<30){
			right.interactable=true;
		}

	}
	
	public void left_move()
	{
		z -= 10;
		transform.Translate(-10 ,0, 0);
		
	}
	
	public void right_move()
	{
		z += 10;
		transform.Translate(10 ,0, 0);
	}
}
