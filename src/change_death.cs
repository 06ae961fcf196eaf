/*
 * Handles an enemy hit by objects tagged playerbullet. With the gun preference at 2 one hit kills
 * it; otherwise it takes two hits, the first setting the beforedeath and default animator values.
 * On death it turns off its collider, destroys the bullet, plays die_Music, adds to the static
 * killed count read by board and removes itself three seconds later.
 */
using UnityEngine;
using System.Collections;

public class change_death : MonoBehaviour {

	public Animator animator;
	Transform disablecol;
	private int enemyhealth=2;
	public static int killed;

	// Use this for initialization
	void Start () {
		animator=animator.GetComponent<Animator>();
	}


	
	void OnCollisionEnter(Collision col){
		GameObject Sound=GameObject.Find("Sound");
		if (PlayerPrefs.GetInt ("gun") == 2) {
			if(col.gameObject.tag=="playerbullet") {
				// Turning the collider off first keeps later bullets from counting another kill
				// while the death animation plays.
				GetComponent<Collider>().enabled=false;
				Destroy (col.gameObject);
				killed++;
				Sound.GetComponent<soundoption> ().die_Music ();
				Debug.Log("mar gya");
				
				animator.SetInteger("death",1);
				StartCoroutine("destroyAfterAnim");
			}
		} 
		else {
		if(col.gameObject.tag=="playerbullet") {
				enemyhealth--;
				if(enemyhealth==1)
				{
					
					animator.SetInteger("beforedeath",1);
					StartCoroutine("destroyAfterAnim1");
					animator.SetInteger("default",1);
				}
			if(enemyhealth==0)
			{
				GetComponent<Collider>().enabled=false;
				Destroy (col.gameObject);
				Sound.GetComponent<soundoption> ().die_Music ();
				killed++;
				
				animator.SetInteger("death",1);
				StartCoroutine("destroyAfterAnim");
			}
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
	
}
