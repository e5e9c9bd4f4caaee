/*
 * Start loads saved money and this weapon's purchase flag. A click saves 1 under "autotaso" and
 * plays the sound. Releasing the mouse sets hiiri to 1.
 */
using UnityEngine;

public class ostaase1 : MonoBehaviour {
	
	public int hiiri = 1;
	public int rahatt;
	public int onkoaseostettu1;
	
	// Use this for initialization
	void Start () {
	rahatt = PlayerPrefs.GetInt("rahasave");
	onkoaseostettu1 = PlayerPrefs.GetInt("onkoaseostettu1save");
	}
	
	void OnMouseUp () {
    	hiiri = 1;
    }
    
    void OnMouseDown () {
	
		PlayerPrefs.SetInt("autotaso",1);
		audio.Play();
	}
}
