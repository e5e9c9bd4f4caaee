/*
 * On autoonsisaan, messages this object autossa and the kavelija(Clone) object eiautossa.
 */
using UnityEngine;

public class PedestrianAutoSwitch : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	}
	
	void autoonsisaan(){
		gameObject.SendMessage("autossa");
		GameObject.Find("kavelija(Clone)").SendMessage("eiautossa");
	}
}
