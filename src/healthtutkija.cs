/*
 * When a collider tagged auto enters, this plays the audio on aani5, sends healttia to Driver and
 * destroys this object.
 */
using UnityEngine;

public class healthtutkija : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider myTrigger) {
			if(myTrigger.gameObject.tag == "auto"){
			GameObject.Find("aani5").audio.Play();
			GameObject.Find("Driver").SendMessage("healttia");
			Destroy(gameObject);
		}
	}
}
