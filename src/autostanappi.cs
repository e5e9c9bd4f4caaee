/*
 * Clicking this object leaves the car: it spawns pelaaja 16 units behind and 5 above the
 * auto-tagged car, stops that car's and the camera's audio, messages the car, then retags it auto2
 * last, because every earlier step finds it by that tag. It also shifts itself to x 111.2, and
 * autossa moves it back to x 0.1.
 */
using UnityEngine;

public class autostanappi : MonoBehaviour
{
	public GameObject pelaaja;
	// Use this for initialization
	void Start ()
	{
	}

	//instantiate kävelijä, ohjaaminen jatkuu
	void OnMouseDown(){
		Instantiate (pelaaja, GameObject.FindGameObjectWithTag("auto").transform.position  + GameObject.FindGameObjectWithTag("auto").transform.forward*-16 + new Vector3 (0, 5, 0), GameObject.FindGameObjectWithTag("auto").transform.rotation);
		GameObject.FindGameObjectWithTag("auto").SendMessage("eiautossa");
		GameObject.FindGameObjectWithTag("auto").audio.Stop();
		GameObject.Find("Main Camera").audio.Stop();
		GameObject.FindGameObjectWithTag("auto").SendMessage("eikaytatata");
		GameObject.FindGameObjectWithTag("auto").tag="auto2";
		//kiihdytä pois
		Vector3 sijainti = transform.position;
		sijainti.x=111.2F;
		transform.position = sijainti;
		
	}
		//reset n odotus
	void autossa(){
		Vector3 sijainti = transform.position;
		sijainti.x=0.1F;
		transform.position = sijainti;
	}
	}
