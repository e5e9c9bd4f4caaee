using UnityEngine;

public class multiplayeriinrata1 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	void OnMouseDown () {
		// Scene 11 pairs with saved track value 11.
		Application.LoadLevel(11);
		PlayerPrefs.SetInt("ratasave",11);
	}
}
