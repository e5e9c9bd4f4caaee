using UnityEngine;

/// <summary>
/// Car 3 purchase button. The "auto3save" flag marks ownership and "autotaso" holds the selected
/// car, both kept in PlayerPrefs.
/// </summary>
public class ostaauto3 : MonoBehaviour {
	
	public int autotaso = 1; 
	public object rahamaara;
	public int ostettuauto3 = 0;
	
	
	public void Start () {
		
		// A missing key reads as 0, so a fresh save counts as not owned.
		ostettuauto3 = PlayerPrefs.GetInt ("auto3save"); 
		
		autotaso = PlayerPrefs.GetInt ("autotaso"); 
		
		// Jos auto on jo ostettu
		if (ostettuauto3 == 1) { 
			// An owned car moves its price tag to z = -40 instead of showing it at its scene
			// position.
			int paikka1 = -40; // LasketaaN paikka
			
					
			Vector3 hintapaikka1 = GameObject.Find("hinta22").transform.position; // haetaan gameobject positio joka hintaan on määritetty
			hintapaikka1.z = paikka1; // muutetaan paikkaa haluttu määrä
			GameObject.Find("hinta22").transform.position = hintapaikka1; // lopuksi asetetaan hintaan uusi paikka
						
			
		}	
		
	}
	
	
	public void OnMouseOver(){ 
		
		rahamaara = PlayerPrefs.GetInt ("rahasave");
		int rahsa = System.Convert.ToInt32(rahamaara); // muutetaan rahaArvo (object) kokonaisluvuksi
		
		//Jos klikataan, rahaa riittää ja autoa ei ole vielä ostettu..
		if (Input.GetMouseButton (0) && rahsa > 19999 && ostettuauto3 == 0 ) {
						
			// The flag is set before the second block below, so the same frame also runs the
			// select branch.
			ostettuauto3 = 1; // päivitetään ylempään muuttujaan auton tila "ostettu"
			PlayerPrefs.SetInt ("auto3save", 1); // päivitetään myös save
			
			audio.Play ();
			
			
			// Only the selected level is stored here, and this script takes no points.
			autotaso = 3; // autotaso kun ostettu ekan kerran			
			
			// Grey marks the selected car, and the other three are reset to white so only one
			// looks chosen.
			GameObject.Find("auto3").renderer.material.color = Color.gray;	// auto3 harmaaksi, jotta merkki on valittu			
			GameObject.Find("auto1").renderer.material.color = Color.white;
			GameObject.Find("auto2").renderer.material.color = Color.white;
			GameObject.Find("auto4").renderer.material.color = Color.white;
			
			
			PlayerPrefs.SetInt ("autotaso", 3); // päivitetään myös save
		}
		
		
		//Jos klikataan ja auto on jo ostettu..
		if (Input.GetMouseButton (0) && ostettuauto3 == 1) {
			
			autotaso = 3;
			
			GameObject.Find("auto3").renderer.material.color = Color.gray;	// auto3 harmaaksi, jotta merkki on valittu			
			GameObject.Find("auto1").renderer.material.color = Color.white;
			GameObject.Find("auto2").renderer.material.color = Color.white;
			GameObject.Find("auto4").renderer.material.color = Color.white;
			
			
			PlayerPrefs.SetInt ("autotaso", 3); // päivitetään myös save
			
			
		}
		
	}
	
}
