/*
 * Makes a one-time purchase saved as moottoritaso2 = 1 on left click. It needs the key still at 0
 * and saved points above 1999, then calls vahenna1000 twice on tausta's rahat component.
 */
using UnityEngine;

public class ostanopeus2 : MonoBehaviour {
	
	public int hiiri = 1; 
	public int rahatt;
	public int lipas1;
	public int lipastaso;
	
	
	public void Start () {
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("moottoritaso2"); 
	}
	
	
	public void OnMouseUp(){
		
		hiiri = 1;
	}
		
	
	public void OnMouseDown(){
		
		rahatt = PlayerPrefs.GetInt ("rahasave"); 
		lipastaso = PlayerPrefs.GetInt ("moottoritaso2"); 
		
		//Jos moottoria ei ole vielä ostettu ja rahaa riittää
		if (lipastaso == 0 && Input.GetMouseButton (0) && rahatt > 1999  && hiiri == 1) {
			
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000 ();
			GameObject.Find ("tausta").GetComponent<rahat>().vahenna1000 ();
			
			PlayerPrefs.SetInt ("moottoritaso2", 1); 
			
			
			
			audio.Play ();
			
			// Set back to 1 in OnMouseUp before another purchase can pass.
			hiiri = 0;
			
			
			
		}
		
	}
	
}
