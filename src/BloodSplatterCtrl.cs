/*
 * Fades a full-screen texture from startColor to endColor over duration seconds, then destroys its
 * object one second after the fade ends.
 */
using UnityEngine;

public class BloodSplatterCtrl : MonoBehaviour {
	public Texture fadeTexture;
	public Color startColor = new Color(1,1,1,1);
	public Color endColor = new Color(1,1,1,0);
	public float duration = 3.0f;
	
	float t;
	internal Color currentColor;
	
	public void Start () {
		t = Time.time;
		currentColor = startColor;
		Destroy(this.gameObject,duration+1);
	}
	
	public void OnGUI(){
		GUI.depth = -1;
		GUI.color = currentColor;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeTexture );
	}
	
	public void Update () {
		// Lerp clamps the fraction to 0..1, so after duration the tint holds at endColor.
		currentColor = Color.Lerp (startColor,endColor,(Time.time-t)/duration);
	}
}
