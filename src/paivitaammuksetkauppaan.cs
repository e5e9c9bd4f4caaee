/*
 * Keeps the shop display in step with saved progress. Start shows the saved points on the GUI Text
 * object, and Update rereads the saved purchase flags and levels each frame. For each item marked
 * 1, it swaps the item's texture to kuva1 and blanks its price text. The level under rengastaso
 * picks the background texture of tausta. Nothing here writes to PlayerPrefs.
 */
using UnityEngine;

public class paivitaammuksetkauppaan : MonoBehaviour {
	
	
	
	public int rahat;
	public int onkoaseostettu2;
	public int onkoaseostettu3;
	public int onkoaseostettu4;
	public int nopeustaso0;
	public int nopeustaso1;
	public int nopeustaso2;
	public int nopeustaso3;
	public int rengastaso;
	public int autotaso = 1;
	
	
	public Texture kuva1;
	
	public Texture varikko2;
	
	public Texture varikko3;
	
	
	
	public void Start () {
		rahat = PlayerPrefs.GetInt ("rahasave");
		// Shown once; the points text is not refreshed in Update.
		GameObject.Find ("GUI Text").guiText.text = rahat +" Points"; 
	
	}
	
	public void Update () {
		
		// Polled every frame, so purchases made by other scripts show up here.
		onkoaseostettu2 = PlayerPrefs.GetInt ("onkoaseostettu2save");
		onkoaseostettu3 = PlayerPrefs.GetInt ("onkoaseostettu3save");
		onkoaseostettu4 = PlayerPrefs.GetInt ("onkoaseostettu4save");
		
		nopeustaso1 = PlayerPrefs.GetInt ("moottoritaso");
		nopeustaso2 = PlayerPrefs.GetInt ("moottoritaso2");
		nopeustaso3 = PlayerPrefs.GetInt ("moottoritaso3");
		
		// Written by ostalipas1, which stops raising it at 5.
		rengastaso = PlayerPrefs.GetInt("rengastaso");
		
		// ase2
		if (onkoaseostettu2 == 1) {
			GameObject.Find ("ostaase2").renderer.material.mainTexture = kuva1;
			
			GameObject.Find("asehinta2").GetComponent<TextMesh>().text = "";
		} 
		
		
		// ase3
		if (onkoaseostettu3 == 1) {
			GameObject.Find ("ostaase3").renderer.material.mainTexture = kuva1;
			
			GameObject.Find("asehinta3").GetComponent<TextMesh>().text = "";
		} 
		
		
		
		// ase4
		if (onkoaseostettu4 == 1) {
			GameObject.Find ("ostaase4").renderer.material.mainTexture = kuva1;
			
			GameObject.Find("asehinta4").GetComponent<TextMesh>().text = "";
		} 
		
		
		// Only the value 1 counts; the ostanopeus scripts shown save exactly 1 for these keys.
		if (nopeustaso1 == 1) {
			GameObject.Find ("nopeushinta1").GetComponent<TextMesh>().text = "";
			GameObject.Find ("ostanopeus1").renderer.material.mainTexture = kuva1;
		} 
		
		
		if (nopeustaso2 == 1) {
			GameObject.Find ("nopeushinta2").GetComponent<TextMesh>().text = "";
			GameObject.Find ("nopeushinta22").GetComponent<TextMesh>().text = "";
			GameObject.Find ("ostanopeus2").renderer.material.mainTexture = kuva1;
		} 
		
		
		if (nopeustaso3 == 1) {
			GameObject.Find ("nopeushinta3").GetComponent<TextMesh>().text = "";
			GameObject.Find ("ostanopeus3").renderer.material.mainTexture = kuva1;
		} 
		
		//rengastaso
		
		if (rengastaso == 1) {
			// Example: rengastaso 1 gives varikko2, 2 to 5 give varikko3, and 0 leaves the texture
			// as it is.
			GameObject.Find ("tausta").renderer.material.mainTexture = varikko2;
		} 
		
		if (rengastaso > 1) {
			GameObject.Find ("tausta").renderer.material.mainTexture = varikko3;
		} 
		
		// Level 5 has also passed the > 1 check above, so the background is varikko3 while these
		// texts are cleared.
		if (rengastaso == 5) {
			GameObject.Find ("lipashinta").GetComponent<TextMesh>().text = "";
			
			GameObject.Find ("housetext").GetComponent<TextMesh>().text = "";
			GameObject.Find ("housetext2").GetComponent<TextMesh>().text = "";
			GameObject.Find ("housetext3").GetComponent<TextMesh>().text = "";
			GameObject.Find ("ostalipas").renderer.material.mainTexture = kuva1;
		} 
		
		
	}
	

	
}
