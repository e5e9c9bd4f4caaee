/*
 * Respawns police: each kuoli message queues one, and while any are queued, every 161st physics
 * step spawns uusipoliisi at this object's position.
 */
using UnityEngine;

public class poliisi1synnyttaja : MonoBehaviour {

public GameObject uusipoliisi;

public int luku;

public float mytime;

	// Use this for initialization
	void Start () {
	
	}
	

	void kuoli()
{

luku += 1;

}



	void FixedUpdate() {

if(luku > 0)

{

    mytime += 1;
  
      if (mytime > 160)
    {
    
    luku -= 1;
    
     mytime = 0;
     
     Instantiate(uusipoliisi, transform.position + new Vector3(0,0,0), transform.rotation);

   
    
    }
    }

}
}
