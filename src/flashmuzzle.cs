/*
 * Shows the muzzle renderer and light for one second each time the shoot coroutine runs, after
 * Start hides both.
 */
using UnityEngine;
using System.Collections;

public class flashmuzzle : MonoBehaviour {
	public Renderer muzzleflas;
	public Light muzzlelight;
	// Use this for initialization
	void Start () {
		muzzleflas.enabled= false;
		muzzlelight.enabled= false;

	}
	
/// <summary>
/// Must be started with StartCoroutine; calling it directly does nothing.
/// </summary>
public IEnumerator shoot () {
		
	    muzzleflas.renderer.enabled=true;
	    muzzlelight.enabled=true;
		yield return new WaitForSeconds (1);
		muzzleflas.renderer.enabled=false;
	    muzzlelight.enabled=false;

	}
	IEnumerator waiy(){
			yield return new WaitForSeconds (1);
	}
}
