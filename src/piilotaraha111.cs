/*
 * On a collision with an "auto"-tagged object, palikka drops to y = -10, raha2ylos rises to height
 * 4.2 at its current x and z, and this object's audio plays.
 */
using UnityEngine;

public class piilotaraha111 : MonoBehaviour {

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
