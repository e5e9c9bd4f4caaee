/*
 * On click, loads scene 6, saves track number 10 under "ratasave" and destroys "MoreGamers
 * Listener" if it exists.
 */
using UnityEngine;

public class multiplayeriin : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	void OnMouseDown () {
		Application.LoadLevel(6);
		PlayerPrefs.SetInt("ratasave",10);
		if(GameObject.Find ("MoreGamers Listener")){Destroy(GameObject.Find ("MoreGamers Listener"));}
	}
}
