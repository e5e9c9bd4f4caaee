/*
 * Makes a one-time purchase saved as moottoritaso = 1 on left click. It needs the key still at 0
 * and saved points above 399, then calls vahenna100 four times on tausta's rahat component and
 * plays the attached audio.
 */
using UnityEngine;

public class ostanopeus1 : MonoBehaviour {
	
	public int hiiri = 1; 
	public int rahatt;
	public int lipas1;
	public int lipastaso;
	
	
	public void Start () {
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("moottoritaso"); 
	}
	
	
	public void OnMouseUp(){
		
		hiiri = 1;
	}
		
	
	public void OnMouseDown(){
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("moottoritaso"); 
		
		//Jos moottoria ei ole vielä ostettu ja rahaa riittää
		if (lipastaso == 0 && Input.GetMouseButton (0) && rahatt > 399  && hiiri == 1) {
			
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna100 ();
		
			// Once 1 is saved, the lipastaso == 0 check blocks any repeat purchase.
			PlayerPrefs.SetInt ("moottoritaso", 1); 
			
			
			
			audio.Play ();
			
			hiiri = 0;
			
			
			
		}
		
	}
	
}
