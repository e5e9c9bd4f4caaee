/*
 * While the pointer is over this object and the left button is held, this moves several named
 * scene objects to fixed heights, sends messages to others, saves track level 0 and difficulty 1
 * to PlayerPrefs, and plays this object's audio.
 */
using UnityEngine;

public class difficultyto2 : MonoBehaviour {

	// Use this for initialization
	public object vaikeus;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseOver()
	{
		// GetMouseButton is true on every frame the button is held, so this block repeats each
		// frame, not once per click.
		if(Input.GetMouseButton(0)){
			//liikkeet
			var position2 = GameObject.Find("hyppyri").transform.position;
			position2.y = -40;
			GameObject.Find("hyppyri").transform.position = position2;			
			var position3 = GameObject.Find("uuteenrataan").transform.position;
			position3.y = -48;
			GameObject.Find("uuteenrataan").transform.position = position3;	
			var position4 = GameObject.Find("uuteenrataan2").transform.position;
			position4.y = -44.79f;
			GameObject.Find("uuteenrataan2").transform.position = position4;
			GameObject.Find("kaasumerkki").SendMessage("vaihanopeus111");
			
			var position5 = GameObject.Find("oilbarrel2").transform.position;
			position5.y = -54;
			GameObject.Find("oilbarrel2").transform.position = position5;	
			
			GameObject.Find("oikeemerkki").SendMessage("rengas1");
			GameObject.Find("vasenmerkki").SendMessage("rengas1");
					PlayerPrefs.SetInt("ratataso", 0);
					// vaikeus is declared as object, so 1 is boxed as an int, and the cast below
					// unboxes it.
					vaikeus = 1;
					PlayerPrefs.SetInt("vaikeustaso", (int)vaikeus);		
			audio.Play();
		}
	}
}
