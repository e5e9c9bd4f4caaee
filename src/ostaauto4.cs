using UnityEngine;

/// <summary>
/// Car 4 purchase button, the same as car 3 but with the "auto4save" and "hinta222" keys and level
/// 4.
/// </summary>
public class ostaauto4 : MonoBehaviour {
	
	public int autotaso = 1;
	public object rahamaara;
	public int ostettuauto4 = 0;
	
	
	public void Start () {
		
		// A missing key reads as 0, which means not owned.
		ostettuauto4 = PlayerPrefs.GetInt ("auto4save"); 
		
		autotaso = PlayerPrefs.GetInt ("autotaso"); 
		
		// Jos auto on jo ostettu
		if (ostettuauto4 == 1) { 
			// Moves the owned car's price tag to z = -40.
			int paikka1 = -40; // LasketaaN paikka
			
					
			Vector3 hintapaikka1 = GameObject.Find("hinta222").transform.position; // haetaan gameobject positio joka hintaan on määritetty
			hintapaikka1.z = paikka1; // muutetaan paikkaa haluttu määrä
			GameObject.Find("hinta222").transform.position = hintapaikka1; // lopuksi asetetaan hintaan uusi paikka
						
			
		}	
		
	}
	
	
	public void OnMouseOver(){ 
		
		rahamaara = PlayerPrefs.GetInt ("rahasave");
		int rahsa = System.Convert.ToInt32(rahamaara); // muutetaan rahaArvo (object) kokonaisluvuksi
		
		//Jos klikataan, rahaa riittää ja autoa ei ole vielä ostettu..
		if (Input.GetMouseButton (0) && rahsa > 19999 && ostettuauto4 == 0 ) {
						
			// Setting the flag first lets the select block below run in the same frame.
			ostettuauto4 = 1; // päivitetään ylempään muuttujaan auton tila "ostettu"
			PlayerPrefs.SetInt ("auto4save", 1); // päivitetään myös save
			
			audio.Play ();
			
			
			// Points are not taken here, only the owned flag and the selected level are saved.
			autotaso = 4; // autotaso kun ostettu ekan kerran			
			
			// Grey marks the selected car, and the others go back to white.
			GameObject.Find("auto4").renderer.material.color = Color.gray;	// auto4 harmaaksi, jotta merkki on valittu			
			GameObject.Find("auto1").renderer.material.color = Color.white;
			GameObject.Find("auto2").renderer.material.color = Color.white;
			GameObject.Find("auto3").renderer.material.color = Color.white;
			
			
			PlayerPrefs.SetInt ("autotaso", 4); // päivitetään myös save
		}
		
		
		//Jos klikataan ja auto on jo ostettu..
		if (Input.GetMouseButton (0) && ostettuauto4 == 1) {
			
			autotaso = 4;
			
			GameObject.Find("auto4").renderer.material.color = Color.gray;	// auto4 harmaaksi, jotta merkki on valittu			
			GameObject.Find("auto1").renderer.material.color = Color.white;
			GameObject.Find("auto2").renderer.material.color = Color.white;
			GameObject.Find("auto3").renderer.material.color = Color.white;
			
			
			PlayerPrefs.SetInt ("autotaso", 4); // päivitetään myös save
			
			
		}
		
	}
	
}
