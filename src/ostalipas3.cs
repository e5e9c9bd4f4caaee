/*
 * Raises the level saved under rengastaso3 by one per left click, up to 5, when saved points
 * exceed 999. Each step calls vahenna100 ten times on tausta's rahat component, saves the level
 * and shows "n / 5" on lipastasotext3.
 */
using UnityEngine;

public class ostalipas3 : MonoBehaviour {
	
	public int hiiri = 1; 
	public int rahatt;
	public int lipas1;
	public int lipastaso;
	
	
	public void Start () {
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("rengastaso3"); 
		GameObject.Find("lipastasotext3").GetComponent<TextMesh>().text = lipastaso +" / 5";
	}
	
	
	public void OnMouseUp(){
		
		hiiri = 1;
	}
		
	
	public void OnMouseDown(){
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		// Read again on each press so the checks use the saved values, not those loaded in Start.
		lipastaso = PlayerPrefs.GetInt ("rengastaso3"); 
		
		//Jos tasoa voi vielä nostaa ja rahaa riittää
		if (lipastaso < 5 && Input.GetMouseButton (0) && rahatt > 999  && hiiri == 1) {
			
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
			
			// At level 4 a purchase saves 5, after which lipastaso < 5 fails and clicks do
			// nothing.
			lipastaso = lipastaso + 1;
			PlayerPrefs.SetInt ("rengastaso3", lipastaso); 
			GameObject.Find("lipastasotext3").GetComponent<TextMesh>().text = lipastaso +" / 5";
			
			audio.Play ();
			
			hiiri = 0;
			
			
			
		}
		
	}
	
}
