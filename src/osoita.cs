/*
 * Aims this object at the current track's targets. Start reads "ratasave", and resetoi spawns that
 * track's target prefabs at named spawn points and stores the copies in kohde, kohde2 and kohde3.
 * Update aims at the first of these that still exists, in that order. Once all are gone, it lifts
 * "maali" to y=1 and aims at kohde5. Tracks other than 2, 3, 4, 5 and 7 spawn nothing, so the
 * pointer goes straight to kohde5.
 */
using UnityEngine;

public class osoita : MonoBehaviour {
	
	/// <summary>
	/// Unity compares a destroyed object equal to null, so when a target is destroyed its slot
	/// reads as empty and Update moves to the next one.
	/// </summary>
	public Transform kohde;
	public Transform kohde2;
	public Transform kohde3;
	/// <summary>
	/// kohde5 is never filled by resetoi; it comes from the inspector.
	/// </summary>
	public Transform kohde5;
	public GameObject rata1ak;
	public GameObject rata2paikka;
	public GameObject rata3kannu1;
	public GameObject rata3kannu2;
	public GameObject rata4vz;
	public GameObject rata4ak;
	public GameObject rata4vz2;
	public GameObject rata6sydan;
	public GameObject rata6sydan2;
	public int ratasave = 1;
	public int varmistaja;
	
	// Use this for initialization
	void Start () {
		// The track number chooses which targets resetoi spawns.
		ratasave = PlayerPrefs.GetInt("ratasave");
		// resetoi fills only empty slots, so calling it again does not duplicate live targets.
		resetoi();
	 }
	 
	 void resetoi(){
		if(ratasave == 2 && kohde == null){
		Instantiate( rata1ak, GameObject.Find("rata1paikka1").transform.position, GameObject.Find("rata1paikka1").transform.rotation);
		// Instantiate names the copy after the prefab with "(Clone)" appended, so this lookup
		// relies on that name.
		kohde = GameObject.Find("Ak-47(Clone)").transform;
		}

		if(ratasave == 3 && kohde == null){
		Instantiate( rata2paikka, GameObject.Find("rata2paikka1").transform.position, GameObject.Find("rata2paikka1").transform.rotation);
		kohde = GameObject.Find("paikka(Clone)").transform;
		}
		
		// Track 4 fills two slots.
		if(ratasave == 4){
		if(kohde == null){
		Instantiate( rata3kannu1, GameObject.Find("rata3paikka1").transform.position, GameObject.Find("rata3paikka1").transform.rotation);
		kohde = GameObject.Find("kannu1(Clone)").transform;
		}
		if(kohde2 == null){
		Instantiate( rata3kannu2, GameObject.Find("rata3paikka2").transform.position, GameObject.Find("rata3paikka2").transform.rotation);
		kohde2 = GameObject.Find("kannu2(Clone)").transform;
		}
		
		}
		
		// Track 5 is the only track that also fills kohde3.
		if(ratasave == 5){
		if(kohde == null){
		Instantiate( rata4ak, GameObject.Find("rata4paikka2").transform.position, GameObject.Find("rata4paikka2").transform.rotation);
		kohde = GameObject.Find("Ak-47(Clone)").transform;
		}
		if(kohde2 == null){
		Instantiate( rata4vz, GameObject.Find("rata4paikka1").transform.position, GameObject.Find("rata4paikka1").transform.rotation);
		kohde2 = GameObject.Find("vz(Clone)").transform;
		}
		
		if(kohde3 == null){
		Instantiate( rata4vz2, GameObject.Find("rata4paikka3").transform.position, GameObject.Find("rata4paikka3").transform.rotation);
		kohde3 = GameObject.Find("vz2(Clone)").transform;
		}
		
		}
		
		// Track 7 fills two slots; track 6 spawns nothing.
		if(ratasave == 7){
		if(kohde == null){
		Instantiate( rata6sydan, GameObject.Find("rata6paikka1").transform.position, GameObject.Find("rata6paikka1").transform.rotation);
		kohde = GameObject.Find("sydan(Clone)").transform;
		}
		
		
		if(kohde2 == null){
		Instantiate( rata6sydan2, GameObject.Find("rata6paikka2").transform.position, GameObject.Find("rata6paikka2").transform.rotation);
		kohde2 = GameObject.Find("sydan2(Clone)").transform;
		}
		
		}
	 }
	
	// Update is called once per frame
	void Update () {
	if(kohde){transform.LookAt(kohde);
	
	
	// When the target has a smaller x, the pointer is also rolled 180 degrees around its own
	// forward axis after LookAt.
	if(transform.position.x > kohde.transform.position.x){transform.Rotate(0,0,180);}
	}
	
	else if(kohde == null){
		if(kohde2){transform.LookAt(kohde2);
		
		if(transform.position.x > kohde2.transform.position.x){transform.Rotate(0,0,180);}
		}
		//flippauskoodia
		
		else if(kohde == null && kohde2 == null){
		if(kohde3){transform.LookAt(kohde3);
		
		if(transform.position.x > kohde3.transform.position.x){transform.Rotate(0,0,180);}
		}
		
		else if(kohde == null && kohde2 == null && kohde3 == null){
		// This runs on every frame once all three slots are empty.
		GameObject.Find("maali").transform.position = new Vector3(GameObject.Find("maali").transform.position.x, 1, GameObject.Find("maali").transform.position.z);
		transform.LookAt(kohde5);
		
		//flippausta
		if(transform.position.x > kohde5.transform.position.x){transform.Rotate(0,0,180);}
	}
	}
	}
}
}
