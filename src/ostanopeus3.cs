/*
 * Makes a one-time purchase saved as moottoritaso3 = 1 on left click. It needs the key still at 0
 * and saved points above 999, then calls vahenna1000 once on tausta's rahat component.
 */
using UnityEngine;

public class ostanopeus3 : MonoBehaviour {
	
	public int hiiri = 1; 
	public int rahatt;
	public int lipas1;
	public int lipastaso;
	
	
	public void Start () {
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("moottoritaso3"); 
	}
	
	
	public void OnMouseUp(){
		
		hiiri = 1;
	}
		
	
	public void OnMouseDown(){
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("moottoritaso3"); 
		
		//Jos moottoria ei ole vielä ostettu ja rahaa riittää
		if (lipastaso == 0 && Input.GetMouseButton (0) && rahatt > 999  && hiiri == 1) {
			
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000 ();
			
			
			// Nonzero from now on, so later clicks fail the first check.
			PlayerPrefs.SetInt ("moottoritaso3", 1); 
			
			
			
			audio.Play ();
			
			hiiri = 0;
			
			
			
		}
		
	}
	
}
