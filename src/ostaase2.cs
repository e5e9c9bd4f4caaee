/*
 * Buys weapon 2 for 2000 on click. It runs only if the weapon is not yet bought, the left button
 * is held and saved money is above 1999. It then takes 1000 twice through the rahat component on
 * "tausta", saves the purchase flag and plays the sound.
 */
using UnityEngine;

public class ostaase2 : MonoBehaviour {
	
	public int hiiri = 1;
	public int rahatt;
	public int onkoaseostettu2;
	
	// Use this for initialization
	void Start () {
	rahatt = PlayerPrefs.GetInt("rahasave");
	onkoaseostettu2 = PlayerPrefs.GetInt("onkoaseostettu2save");
	}
	
	void OnMouseUp () {
    	hiiri = 1;
    }
    
    void OnMouseDown () {
    // Both values are read again at click time, so the check uses the current saves rather than
    // those loaded in Start.
    rahatt = PlayerPrefs.GetInt("rahasave");
	onkoaseostettu2 = PlayerPrefs.GetInt("onkoaseostettu2save");
    // rahatt > 1999 means at least 2000, matching the two deductions of 1000.
    if(onkoaseostettu2 == 0 && Input.GetMouseButton(0) && rahatt > 1999){

			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			onkoaseostettu2 = 1;
			// The saved flag makes the check above fail on later clicks and in later scenes.
			PlayerPrefs.SetInt("onkoaseostettu2save",1);
			audio.Play();
		}
	}
}
