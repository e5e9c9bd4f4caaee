/*
 * Raises the level saved under rengastaso4 by one per left click, up to 5, when saved points
 * exceed 1999. Each step calls vahenna100 twenty times on tausta's rahat component, saves the
 * level, shows "n / 5" on lipastasotext4 and plays the attached audio.
 */
using UnityEngine;

public class ostalipas4 : MonoBehaviour {
	
	public int hiiri = 1; 
	public int rahatt;
	public int lipas1;
	public int lipastaso;
	
	
	public void Start () {
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("rengastaso4"); 
		// Shows the saved level, for example "0 / 5" when the key was never set, since GetInt
		// returns 0 for a missing key.
		GameObject.Find("lipastasotext4").GetComponent<TextMesh>().text = lipastaso +" / 5";
	}
	
	
	public void OnMouseUp(){
		
		hiiri = 1;
	}
		
	
	public void OnMouseDown(){
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		// Read again on each press so the level and points checks use the saved values, not those
		// loaded in Start.
		lipastaso = PlayerPrefs.GetInt ("rengastaso4"); 
		
		//Jos tasoa voi vielä nostaa ja rahaa riittää
		if (lipastaso < 5 && Input.GetMouseButton (0) && rahatt > 1999  && hiiri == 1) {
			
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			
			// Example: level 3 with 2500 points becomes 4, saved and shown as "4 / 5". At 5 the
			// level check blocks further purchases.
			lipastaso = lipastaso + 1;
			PlayerPrefs.SetInt ("rengastaso4", lipastaso); 
			GameObject.Find("lipastasotext4").GetComponent<TextMesh>().text = lipastaso +" / 5";
			
			audio.Play ();
			
			// Cleared until OnMouseUp sets it back, so one press buys at most one level.
			hiiri = 0;
			
			
			
		}
		
	}
	
}
