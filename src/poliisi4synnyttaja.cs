/*
 * Respawns police in the same way: each kuoli queues one, spawned after 161 physics steps. Once
 * more than two spawns are queued, nayttaa makes "killtext" slide left.
 */
using UnityEngine;

public class poliisi4synnyttaja : MonoBehaviour {

public GameObject uusipoliisi;

public int luku;

public float mytime;

public int nayttaa;

public int varmistin;

	// Use this for initialization
	void Start () {
	
	}
	

	void kuoli()
{

luku += 1;

if(luku > 2)
{
nayttaa = 1;
}

}



	void FixedUpdate() {
	
	if (nayttaa == 1)
{

    if(GameObject.Find("killtext").transform.position.x > -2)
	{
	// The small factor Time.deltaTime * 0.03 makes the slide slow. Because the target -3 lies
	// beyond -2, x eventually passes -2, which resets the text to x = 2 and stops the slide.
	var x = Mathf.Lerp(GameObject.Find("killtext").transform.position.x, -3, Time.deltaTime * .03f);
        GameObject.Find("killtext").transform.position = new Vector3(x, GameObject.Find("killtext").transform.position.y, GameObject.Find("killtext").transform.position.z);
	}
	
	if(GameObject.Find("killtext").transform.position.x < -2)
	{
        GameObject.Find("killtext").transform.position = new Vector3(2, GameObject.Find("killtext").transform.position.y, GameObject.Find("killtext").transform.position.z);
		
	
	nayttaa = 0;
	
	}
	
}
	
	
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
