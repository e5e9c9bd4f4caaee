/*
 * Buys weapon 3 for 10000, in the same way as the other weapon buttons. On click, if the weapon is
 * unbought, the left button is held and saved money is above 9999, it deducts 1000 ten times
 * through the rahat component on "tausta". It then saves "onkoaseostettu3save" as 1 and plays the
 * sound.
 */
using UnityEngine;

public class ostaase3 : MonoBehaviour {
	
	public int hiiri = 1;
	public int rahatt;
	public int onkoaseostettu3;
	
	// Use this for initialization
	void Start () {
	rahatt = PlayerPrefs.GetInt("rahasave");
	onkoaseostettu3 = PlayerPrefs.GetInt("onkoaseostettu3save");
	}
	
	void OnMouseUp () {
    	hiiri = 1;
    }
    
    void OnMouseDown () {
    // Both values are read again here, so the check uses the current saves rather than those
    // loaded in Start.
    rahatt = PlayerPrefs.GetInt("rahasave");
	onkoaseostettu3 = PlayerPrefs.GetInt("onkoaseostettu3save");
    // With exactly 10000 saved, 10000 > 9999 passes and the ten deductions below remove 10000.
    if(onkoaseostettu3 == 0 && Input.GetMouseButton(0) && rahatt > 9999){

			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000();
			onkoaseostettu3 = 1;
			// Once saved, the flag keeps the check above false, so the weapon cannot be bought
			// twice.
			PlayerPrefs.SetInt("onkoaseostettu3save",1);
			audio.Play();
		}
	}
}
