/*
 * Buys weapon 4 for 20000, in the same way as the other weapon buttons. On click it needs the
 * weapon unbought, the left button held and saved money above 19999. It then deducts 1000 twenty
 * times through the rahat component on "tausta", saves "onkoaseostettu4save" as 1 and plays the
 * sound. The purchase flag and money are read again at click time, so the check uses the current
 * saves rather than those loaded in Start.
 */
using UnityEngine;

public class ostaase4 : MonoBehaviour {
	
	public int hiiri = 1;
	public int rahatt;
	public int onkoaseostettu4;
	
	// Use this for initialization
	void Start () {
	rahatt = PlayerPrefs.GetInt("rahasave");
	onkoaseostettu4 = PlayerPrefs.GetInt("onkoaseostettu4save");
	}
	
	void OnMouseUp () {
    	hiiri = 1;
    }
    
    void OnMouseDown () {
    rahatt = PlayerPrefs.GetInt("rahasave");
	onkoaseostettu4 = PlayerPrefs.GetInt("onkoaseostettu4save");
    // Worked case: with 20000 saved, 20000 > 19999 passes and the twenty deductions remove 20000.
    // With 19999 saved, nothing happens.
    if(onkoaseostettu4 == 0 && Input.GetMouseButton(0) && rahatt > 19999){

			// Each call looks up "tausta" and its rahat component again before taking 1000.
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
			onkoaseostettu4 = 1;
			// Saving the flag makes the check above fail on later clicks and in later scenes.
			PlayerPrefs.SetInt("onkoaseostettu4save",1);
			// The sound plays only on a successful purchase.
			audio.Play();
		}
	}
}
