/*
 * When an "auto"-tagged object hits this, it sinks palikka to y = -10, lifts raha2ylos to height
 * 4.2 (keeping its x and z) and plays this object's audio.
 */
using UnityEngine;

public class piilotaraha003 : MonoBehaviour {

public Transform palikka;

public Transform raha2ylos;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnCollisionEnter (Collision collision) {
		
		
		if (collision.gameObject.tag == "auto" )
       {

         var position = palikka.position;
        position.y = -10;
        palikka.position = position;
       
        raha2ylos.position = new Vector3(raha2ylos.position.x, 4.2f, raha2ylos.position.z);



	 audio.Play();
       }
		 
     }
}
