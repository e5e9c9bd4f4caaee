using UnityEngine;

public class pelaajakartalla : MonoBehaviour {

public Texture2D karttakuva;

	// Use this for initialization
	void Start () {
	
	}

	void OnGUI() {
		
		GUI.depth = 100;
		// The map is drawn at the top-left corner as a square a quarter of the screen's height wide.
		GUI.Label (new Rect(0,0,Screen.height * 0.25f, Screen.height * 0.25f), karttakuva);
		
	}
}
