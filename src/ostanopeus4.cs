/*
 * Raises the level saved under moottoritaso4 by one per left click, up to 3, when saved points
 * exceed 1999. Each step calls vahenna100 twenty times on tausta's rahat component, saves the
 * level, updates "n / 3" on nopeustasotext4 and plays the attached audio. hiiri blocks a second
 * purchase until the button is released.
 */
using UnityEngine;

public class ostanopeus4 : MonoBehaviour {
	
	public int hiiri = 1; 
	public int rahatt;
	public int lipas1;
	public int lipastaso;
	
	
	public void Start () {
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("moottoritaso4"); 
		// Shows the saved level, for example "0 / 3" when the key was never set, since GetInt
		// returns 0 for a missing key.
		GameObject.Find("nopeustasotext4").GetComponent<TextMesh>().text = lipastaso +" / 3";
	}
	
	
	public void OnMouseUp(){
		
		hiiri = 1;
	}
		
	
	public void OnMouseDown(){
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		// Read again on each press so the level and points checks use the saved values, not those
		// loaded in Start.
		lipastaso = PlayerPrefs.GetInt ("moottoritaso4"); 
		
		//Jos tasoa voi vielä nostaa ja rahaa riittää
		if (lipastaso < 3 && Input.GetMouseButton (0) && rahatt > 1999  && hiiri == 1) {
			
			// The points test runs once, before all twenty calls, which then run back to back.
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
			
			// Example: level 2 with 2100 points becomes 3, shown as "3 / 3", and lipastaso < 3
			// then rejects further clicks.
			lipastaso = lipastaso + 1;
			PlayerPrefs.SetInt ("moottoritaso4", lipastaso); 
			GameObject.Find("nopeustasotext4").GetComponent<TextMesh>().text = lipastaso +" / 3";
			
			audio.Play ();
			
			hiiri = 0;
			
			
			
		}
		
	}
	
}
