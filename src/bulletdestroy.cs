using UnityEngine;
using System.Collections;
using UnityEngine.UI;
/// <summary>
/// Enemy projectile. Each one that touches the player takes 1 health and counts toward the damage
/// flash.
/// </summary>
public class bulletdestroy : MonoBehaviour {
	
	// Use this for initialization
	public static int health=100;
	void Start () {
	}
	public static int hits;
	// Update is called once per frame
	void Update () {
		// Calling this every frame still destroys the object about 2 seconds after the first call.
		Destroy (gameObject,2.0f);
		
	}
	
	
	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Player") {
			GameObject damage=GameObject.Find("Damage");
			health--;
			hits++;
			// The flash shows only after 8 hits since the last reset; the counter is static and
			// shared by all enemy bullets.
			if(damage&&hits>=8)
			{
				damage.GetComponent<RawImage>().enabled=true;
				damage.GetComponent<RawImage>().color= new Color(1f,1f,1f,Random.Range(0.33333334f,0.74509805f));
				// Runs on the Damage image, so the flash still ends when this bullet is gone first.
				damage.GetComponent<RawImage>().StartCoroutine(delay1());
			
			}
		

			GameObject scrollbar=GameObject.Find ("Scrollbar");
			if (scrollbar) {
				scrollbar.GetComponent<Scrollbar> ().size-=0.01f;
			}
		}
	}


	
	IEnumerator delay1()
	{
		GameObject damage=GameObject.Find ("Damage");
		yield return new WaitForSeconds(0.5f);
		damage.GetComponent<RawImage>().enabled=false;
		// Resets the hit counter, so the next flash needs another 8 hits.
		hits=0;
	}
}
