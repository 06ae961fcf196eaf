/*
 * Handles an enemy that only the gun preference 2 can kill. With that gun, a playerbullet hit
 * disables its collider, destroys the bullet, plays die_Music, adds to the static killed count
 * that board totals and removes the enemy after three seconds. With any other gun a hit shows Out
 * Of Range on the Range text, which rangewait clears a second later; the bullet is not destroyed
 * here.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public class death_change : MonoBehaviour {
	
	public Animator animator;
	Transform disablecol;
	public static int killed;
	// Use this for initialization
	void Start () {
		animator=animator.GetComponent<Animator>();
		GameObject range = GameObject.Find ("Range");
		if (range) {
			range.GetComponent<Text> ().text = "";		
		} 
	}


	
	
	
	void OnCollisionEnter(Collision col){
		GameObject Sound=GameObject.Find("Sound");
		if (PlayerPrefs.GetInt ("gun") == 2) {
			if(col.gameObject.tag=="playerbullet") {
				GetComponent<Collider>().enabled=false;
				Destroy (col.gameObject);
				Sound.GetComponent<soundoption> ().die_Music ();
				killed++;
				Debug.Log("mar gya");
				
				animator.SetInteger("death",1);
				StartCoroutine("destroyAfterAnim");
			}
		} else {
			if(col.gameObject.tag=="playerbullet") 
			{GameObject range = GameObject.Find ("Range");
				range.GetComponent<Text> ().text = "Out Of Range";

				StartCoroutine("rangewait");
			}
		}
		
	}
	public IEnumerator destroyAfterAnim()
	{
		yield return new WaitForSeconds(3);
		Destroy (gameObject);
	}
	public IEnumerator destroyAfterAnim1()
	{
		yield return new WaitForSeconds(5);
		
		
	}
	
	public IEnumerator rangewait()
	{ GameObject range = GameObject.Find ("Range");
		yield return new WaitForSeconds(1);
		range.GetComponent<Text> ().text = "";
	}
	
}
