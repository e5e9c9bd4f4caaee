/*
 * When an object tagged "auto" or "Player" hits this, it sinks palikka to y = -10, raises
 * raha2ylos to height 4.2 with x and z unchanged, and plays this object's audio.
 */
using UnityEngine;

public class piilotaraha03 : MonoBehaviour {

public Transform palikka;

public Transform raha2ylos;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnCollisionEnter (Collision collision) {
		
		
		if (collision.gameObject.tag == "auto" || collision.gameObject.tag == "Player")
       {

         var position = palikka.position;
        position.y = -10;
        palikka.position = position;
       
        raha2ylos.position = new Vector3(raha2ylos.position.x, 4.2f, raha2ylos.position.z);



	 audio.Play();
       }
		 
     }
}
