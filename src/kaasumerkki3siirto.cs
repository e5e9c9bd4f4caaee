/*
 * Keeps a nitro count loaded from the PlayerPrefs key kaasusave. Each frame it shows kaasumerkki3
 * with its count text, or moves the marker aside and blanks the text when the count is below 1.
 * vahennakaasu decrements the count and saves it, while piiloon and poispiilosta set the piilossa
 * flag.
 */
using UnityEngine;

public class kaasumerkki3siirto : MonoBehaviour {

	// Use this for initialization
	public int kaasumaara;
	public int piilossa;

	void Start () {
		kaasumaara = PlayerPrefs.GetInt("kaasusave");
	}
	
	// Update is called once per frame
	void Update () {
		if(kaasumaara < 0)
		kaasumaara = 0;
		// When piilossa is 1 and the count is positive, neither branch runs, so the marker and
		// text keep their last state.
		if(kaasumaara > 0 && piilossa == 0){
			var position = GameObject.Find("kaasumerkki3").transform.position;
			position.x = 0.71f;
			GameObject.Find("kaasumerkki3").transform.position = position;
			GameObject.Find("nitrotext").guiText.text = kaasumaara + "Nitros";
		}
		if(kaasumaara < 1){
			GameObject.Find("nitrotext").guiText.text = "";
			var position2 = GameObject.Find("kaasumerkki3").transform.position;
			position2.x = 10.75f;
			GameObject.Find("kaasumerkki3").transform.position = position2;
		}
	}
	void poispiilosta()
	{
	piilossa = 0;
	}

	
	void piiloon()
	{
	piilossa = 1;
	}
	void vahennakaasu()
	{
		kaasumaara--;
		// The count is saved at once, so a call at 0 stores -1; Update clamps only the value in
		// memory back to 0.
		PlayerPrefs.SetInt("kaasusave", kaasumaara);
	}
}
