/*
 * Fades a full-screen texture from startColor to endColor (opaque black to clear black by default)
 * over duration seconds, then destroys its object one second later.
 */
using UnityEngine;

public class FadeInScript : MonoBehaviour {
	public Texture fadeTexture;
	public Color startColor = new Color(0,0,0,1);
	public Color endColor = new Color(0,0,0,0);
	public float duration = 3.0f;
	
	float t;
	internal Color currentColor;
	
	public void Start () {
		t = Time.time;
		currentColor = startColor;
		Destroy(this.gameObject,duration+1);
	}
	
	public void OnGUI(){
		// Lower depth draws on top, so -10 covers the splatter drawn at -1.
		GUI.depth = -10;
		GUI.color = currentColor;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeTexture );
	}
	
	public void FixedUpdate () {
		currentColor = Color.Lerp (startColor,endColor,(Time.time-t)/duration);
	}
}
