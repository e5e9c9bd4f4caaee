/*
 * Draws texture stretched over the whole screen, behind GUI drawn at lower depth.
 */
using UnityEngine;

public class BloodSplatterEnd : MonoBehaviour {
	
	
	public Texture texture;
	
	public void OnGUI(){
		
		GUI.depth = 1;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texture );
	}
}
