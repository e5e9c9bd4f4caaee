/*
 * Package pickup. On first entry by a car it shows the delivery text. When no package is already
 * held, it also shows the icon and plays a sound, saves the held flag and spawns the goal, then
 * sinks itself below the ground. Every entry starts nayttaa, after which FixedUpdate clears the
 * text and destroys the box.
 */
using UnityEngine;

/// <summary>
/// Package pickup: while "laatikkosave" is 0, a pickup sets it to 1 and spawns a goal at one of nine
/// fixed spots.
/// </summary>
public class laatikko : MonoBehaviour {
public Texture kuva1;
public GameObject laatikonmaali;
public int randomnumero = 1;
public int nayttaa = 0;
public float mytime = 0.0f;
public void Start () {
}

public void OnTriggerEnter(Collider myTrigger) { 
	if(myTrigger.gameObject.tag == "auto"){
	nayttaa = 1;
	GameObject.Find("kisateksti2").guiText.text = "Deliver packet to minimap position";
	// The flag persists in PlayerPrefs. A box touched while it is 1 only shows the text and then
	// removes itself.
	int laatikkosave = PlayerPrefs.GetInt("laatikkosave");
	if(laatikkosave == 0){
	GameObject.Find("laatikkokuva").guiTexture.texture = kuva1;
	GameObject.Find("aani5").audio.Play();
	PlayerPrefs.SetInt("laatikkosave",1);
		// The upper bound is exclusive, so values 1 to 9 appear, and 9 falls through to the last
		// spot.
		randomnumero = Random.Range(1, 10);
		if(randomnumero == 1){
			Instantiate (laatikonmaali, new Vector3(-44f,0.5f,979f), transform.rotation);
		}
		else if(randomnumero == 2){
			Instantiate (laatikonmaali, new Vector3(-75f,0.5f,1572f), transform.rotation);
		}
		else if(randomnumero == 3){
			Instantiate (laatikonmaali, new Vector3(291f,0.5f,1944f), transform.rotation);
		}
		else if(randomnumero == 4){
			Instantiate (laatikonmaali, new Vector3(971f,0.5f,1949f), transform.rotation);
		}
		else if(randomnumero == 5){
			Instantiate (laatikonmaali, new Vector3(866f,0.5f,753f), transform.rotation);
		}
		else if(randomnumero == 6){
			Instantiate (laatikonmaali, new Vector3(1341f,0.5f,762f), transform.rotation);
		}
		else if(randomnumero == 7){
			Instantiate (laatikonmaali, new Vector3(1225f,0.5f,1052f), transform.rotation);
		}
		else if(randomnumero == 8){
			Instantiate (laatikonmaali, new Vector3(1983f,0.5f,1682f), transform.rotation);
		}
		else{
			Instantiate (laatikonmaali, new Vector3(1872f,0.5f,1080f), transform.rotation);
		}
		// Drops the box to y = -100 while it waits for the FixedUpdate timer.
		transform.position = new Vector3(transform.position.x, -100, transform.position.z);
	}
	}
}
public void FixedUpdate () {
if(nayttaa == 1){
mytime +=1.0f;
// mytime is never reset, so the text clears and the box is destroyed 51 fixed steps after the
// first entry.
if(mytime > 50){
	GameObject.Find("kisateksti2").guiText.text = "";
	Destroy (gameObject);

		}
	}

}
}
