/*
 * Raises the level saved under rengastaso by one per left click, up to 5, when the saved points
 * exceed 1999. Each purchase calls vahenna1000 twice on the rahat component of tausta, saves the
 * level and shows it as "n / 5" on lipastasotext1.
 */
using UnityEngine;

public class ostalipas1 : MonoBehaviour {
	
	public int hiiri = 1; 
	public int rahatt;
	public int lipas1;
	public int lipastaso;
	
	
	public void Start () {
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("rengastaso"); 
		GameObject.Find("lipastasotext1").GetComponent<TextMesh>().text = lipastaso +" / 5";
	}
	
	
	public void OnMouseUp(){
		
		hiiri = 1;
	}
		
	
	public void OnMouseDown(){
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("rengastaso"); 
		
		//Jos tasoa voi vielä nostaa ja rahaa riittää
		if (lipastaso < 5 && Input.GetMouseButton (0) && rahatt > 1999  && hiiri == 1) {
			
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000 ();
			
		
			lipastaso = lipastaso + 1;
			PlayerPrefs.SetInt ("rengastaso", lipastaso); 
			GameObject.Find("lipastasotext1").GetComponent<TextMesh>().text = lipastaso +" / 5";
			
			audio.Play ();
			
			// Set back to 1 in OnMouseUp, so each purchase needs a fresh press.
			hiiri = 0;
			
			
			
		}
		
	}
	
}
