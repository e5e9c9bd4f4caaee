using UnityEngine;

public class pelaajakartalla : MonoBehaviour {

public Texture2D karttakuva;

	// Use this for initialization
	void Start () {
	
	}

	void OnGUI() {
		
		GUI.depth = 100;
		// The label is drawn from the screen's top-left corner, with its width and height both
		// taken as a quarter of the screen's height, as the markers are.
		GUI.Label (new Rect(0,0,Screen.height * 0.25f, Screen.height * 0.25f), karttakuva);
		
	}
}
