/*
 * When a collider tagged auto or Player enters this trigger, this sends ylos to alusta and logs
 * it.
 */
using UnityEngine;

public class esteylos : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	void OnTriggerEnter(Collider myTrigger) {
			if(myTrigger.gameObject.tag == "auto" || myTrigger.gameObject.tag =="Player")
			{
				GameObject.Find("alusta").SendMessage("ylos");
				Debug.Log("ylos");
		}
	}
}
