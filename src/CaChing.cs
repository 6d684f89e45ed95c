/*
 * On player contact, plays its sound, sets the shared static flag and destroys itself after 0.2
 * seconds.
 */
using UnityEngine;

public class CaChing : MonoBehaviour {
	
	public static bool caChing = false;
	
	void OnTriggerEnter(Collider obj){
		if(obj.gameObject.tag == "Player"){
			audio.Play();
			Destroy(gameObject, 0.2f);
			Debug.Log ("CaChing");
			caChing = true;
		}
	}
}
