using UnityEngine;

/// <summary>
/// Moves the "autoonnappi" button when the object tagged "auto2" comes within 40 units.
/// </summary>
public class ovitutkii : MonoBehaviour {
	
	public float etaisyys;
	
	
	public void Start () {
	
	}
	public void FixedUpdate () {
		
		//  etsitään etaisyydet
		etaisyys = Vector3.Distance (transform.position , GameObject.FindGameObjectWithTag("auto2").transform.position );
		
		// kun ollaan tarpeeksi lähellä niin siirretään nappi paikalleen
		
		if(etaisyys < 40 ){
			// Only x is set, and the move is not undone when the object goes away again.
			float paikka4 = 0.1f; // LasketaaN paikka
			
					
			Vector3 hintapaikka5 = GameObject.Find("autoonnappi").transform.position; // haetaan napin positio
			hintapaikka5.x = paikka4; // muutetaan paikkaa haluttu määrä
			GameObject.Find("autoonnappi").transform.position = hintapaikka5; // lopuksi asetetaan napille uusi paikka
						
			
			
		
		}
	
	}
}
