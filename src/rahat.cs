using UnityEngine;

/// <summary>
/// The player's points, kept in "rahasave". Each change is saved at once, so the next click reads it
/// back; where this object has a GUIText, the total is shown there as "N Points".
/// </summary>
public class rahat : MonoBehaviour {
	
	public void lisaa50 () {
		muuta (50);
	}
	
	public void lisaa100 () {
		muuta (100);
	}
	
	public void lisaa500 () {
		muuta (500);
	}
	
	public void vahenna100 () {
		muuta (-100);
	}
	
	public void vahenna1000 () {
		muuta (-1000);
	}
	
	void muuta (int maara) {
		int rahatt = PlayerPrefs.GetInt ("rahasave") + maara;
		PlayerPrefs.SetInt ("rahasave", rahatt);
		if (guiText) {
			guiText.text = rahatt + " Points";
		}
	}
}
