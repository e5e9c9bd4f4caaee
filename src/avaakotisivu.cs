/*
 * Opens a web page in the browser on the first click only, with onkopainettu as the flag.
 */
using UnityEngine;

public class avaakotisivu : MonoBehaviour {
	public int onkopainettu;
		
	// Use this for initialization
	void Start () {
		onkopainettu = 0;
	}
	void OnMouseDown () {
		if(onkopainettu == 0)
		{
			Application.OpenURL("http://www.facebook.com/examplestudio");
			onkopainettu = 1;
		}
	}
}
