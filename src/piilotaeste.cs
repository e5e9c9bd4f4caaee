/*
 * Drops a block out of the way shortly after a car or player touches it. alas starts a countdown,
 * FixedUpdate lowers timer by 0.1 each physics step, and once timer falls below 0.1 palikka is
 * moved to y = -10.
 */
using UnityEngine;

public class piilotaeste : MonoBehaviour {

public Transform palikka;


public float timer = 5f;
public int laskee;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnCollisionEnter (Collision collision) {
		
		
		if (collision.gameObject.tag == "auto" || collision.gameObject.tag == "Player")
       {
       
       alas();
       
       }
		 
     }
     
     
     void FixedUpdate () {


if(laskee == 1)
{

    // Starting from 4.9, about 48 steps pass before the block drops.
    timer -= 0.1f;

if(timer < 0.1f)
{


         var position = palikka.position;
        position.y = -10;
        palikka.position = position;
       
       
       laskee = 0;
       
       }
       
       }


}

    void alas () {
     
      timer = 4.9f; 
     
      laskee = 1;
     
   }
   
      void ylos () {
   
      timer = 4.9f;
     
      
      laskee = 0;
     
      
      print("ylos2");
      
       transform.position = new Vector3(20.97491f,2.170803f,15.95435f);

   }
}
