/*
 * While the pointer is over this object, reads "ratataso" from PlayerPrefs and moves scene objects
 * to absolute coordinates. Repeating this every frame leaves them unchanged after the first move.
 */
using UnityEngine;

[System.Serializable]
public class rataresume : MonoBehaviour
{
    public int ratataso;
    void Start () {

	}
	
	void Update () {
	}
	
	void OnMouseOver() {
	 // PlayerPrefs returns 0 for a missing key. Both 0 and any value above 3 match no branch.
	 ratataso = PlayerPrefs.GetInt("ratataso");
	
	 // Level 1 sets "nextlevel" z to -60, "hyppyri" y to 3.3 and "uuteenrataan" y to 8. Only that
	 // axis of each object changes.
	 if(ratataso == 1)
	 {
	 
 	
 	// Each named object must exist: a failed Find returns null, and reading its transform then
 	// throws.
 	Vector3 sijainti = GameObject.Find("nextlevel").transform.position;
 	sijainti.z = -60;
 	GameObject.Find("nextlevel").transform.position = sijainti;
	    
 	
 	Vector3 sijainti2 = GameObject.Find("hyppyri").transform.position;
 	sijainti2.y = 3.3f;
 	GameObject.Find("hyppyri").transform.position = sijainti2;
	
	    
 	
 	Vector3 sijainti3 = GameObject.Find("uuteenrataan").transform.position;
 	sijainti3.y = 8;
 	GameObject.Find("uuteenrataan").transform.position = sijainti3;
	 }
	 // Levels 2 and 3 run identical steps: level 1's moves plus "nextlevel2" z to -60 and
	 // "uuteenrataan2" y to -0.79.
	 if(ratataso == 2)
	 {
	
	    
 	
 	Vector3 sijainti = GameObject.Find("nextlevel2").transform.position;
 	sijainti.z = -60;
 	GameObject.Find("nextlevel2").transform.position = sijainti;
	
	    
 	
 	Vector3 sijainti2 = GameObject.Find("uuteenrataan2").transform.position;
 	sijainti2.y = -0.79f;
 	GameObject.Find("uuteenrataan2").transform.position = sijainti2;
 	
 	
 	Vector3 sijainti3 = GameObject.Find("nextlevel").transform.position;
 	sijainti3.z = -60;
 	GameObject.Find("nextlevel").transform.position = sijainti3;
	    
 	
 	Vector3 sijainti4 = GameObject.Find("hyppyri").transform.position;
 	sijainti4.y = 3.3f;
 	GameObject.Find("hyppyri").transform.position = sijainti4;
	
	    
 	
 	Vector3 sijainti5 = GameObject.Find("uuteenrataan").transform.position;
 	sijainti5.y = 8;
 	GameObject.Find("uuteenrataan").transform.position = sijainti5;
	 }
	if(ratataso == 3)
	 {
	
	    
 	
 	Vector3 sijainti = GameObject.Find("nextlevel2").transform.position;
 	sijainti.z = -60;
 	GameObject.Find("nextlevel2").transform.position = sijainti;
	
	    
 	
 	Vector3 sijainti2 = GameObject.Find("uuteenrataan2").transform.position;
 	sijainti2.y = -0.79f;
 	GameObject.Find("uuteenrataan2").transform.position = sijainti2;
 	
 	
 	Vector3 sijainti3 = GameObject.Find("nextlevel").transform.position;
 	sijainti3.z = -60;
 	GameObject.Find("nextlevel").transform.position = sijainti3;
	    
 	
 	Vector3 sijainti4 = GameObject.Find("hyppyri").transform.position;
 	sijainti4.y = 3.3f;
 	GameObject.Find("hyppyri").transform.position = sijainti4;
	
	    
 	
 	Vector3 sijainti5 = GameObject.Find("uuteenrataan").transform.position;
 	sijainti5.y = 8;
 	GameObject.Find("uuteenrataan").transform.position = sijainti5;
	 }
	}
}
