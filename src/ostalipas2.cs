/*
 * Raises the level saved under rengastaso2 by one per left click, up to 5, when saved points
 * exceed 599. Each step calls vahenna100 six times on tausta's rahat component, saves the level
 * and shows "n / 5" on lipastasotext2.
 */
using UnityEngine;

public class ostalipas2 : MonoBehaviour {
	
	public int hiiri = 1; 
	public int rahatt;
	public int lipas1;
	public int lipastaso;
	
	
	public void Start () {
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("rengastaso2"); 
		GameObject.Find("lipastasotext2").GetComponent<TextMesh>().text = lipastaso +" / 5";
	}
	
	
	public void OnMouseUp(){
		
		hiiri = 1;
	}
		
	
	public void OnMouseDown(){
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		// Read again on each press so the checks use the saved values, not those loaded in Start.
		lipastaso = PlayerPrefs.GetInt ("rengastaso2"); 
		
		//Jos tasoa voi vielä nostaa ja rahaa riittää
		if (lipastaso < 5 && Input.GetMouseButton (0) && rahatt > 599  && hiiri == 1) {
			
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			
			// Example: level 2 with 700 points passes the checks and becomes 3, shown as "3 / 5".
			lipastaso = lipastaso + 1;
			PlayerPrefs.SetInt ("rengastaso2", lipastaso); 
			GameObject.Find("lipastasotext2").GetComponent<TextMesh>().text = lipastaso +" / 5";
			
			audio.Play ();
			
			hiiri = 0;
			
			
			
		}
		
	}
	
}
