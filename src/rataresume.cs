using UnityEngine;

[System.Serializable]
public class rataresume : MonoBehaviour
{
    public int ratataso;
    void Start () {

	}
	
	void Update () {
	}
	
	/// <summary>
	/// Runs every frame the pointer is over the object, re-reading the saved track level each time.
	/// </summary>
	void OnMouseOver() {
	 ratataso = PlayerPrefs.GetInt("ratataso");
	
	 // Level 1 moves nextlevel to z -60, raises hyppyri to y 3.3 and uuteenrataan to y 8.
	 if(ratataso == 1)
	 {
	 
	    int asdfg = -60;
 	
 	Vector3 gfdsapo = GameObject.Find("nextlevel").transform.position;
 	gfdsapo.z = asdfg;
 	GameObject.Find("nextlevel").transform.position = gfdsapo;
	    
	float asdfg2 = 3.3f;
 	
 	Vector3 gfdsapo2 = GameObject.Find("hyppyri").transform.position;
 	gfdsapo2.y = asdfg2;
 	GameObject.Find("hyppyri").transform.position = gfdsapo2;
	
	    
	int asdfg3 = 8;
 	
 	Vector3 gfdsapo3 = GameObject.Find("uuteenrataan").transform.position;
 	gfdsapo3.y = asdfg3;
 	GameObject.Find("uuteenrataan").transform.position = gfdsapo3;
	 }
	 // Level 2 applies the level 1 moves plus nextlevel2 to z -60 and uuteenrataan2 to y -0.79.
	 if(ratataso == 2)
	 {
	
	    
	int asdfg = -60;
 	
 	Vector3 gfdsapo = GameObject.Find("nextlevel2").transform.position;
 	gfdsapo.z = asdfg;
 	GameObject.Find("nextlevel2").transform.position = gfdsapo;
	
	    
	float asdfg2 = -0.79f;
 	
 	Vector3 gfdsapo2 = GameObject.Find("uuteenrataan2").transform.position;
 	gfdsapo2.y = asdfg2;
 	GameObject.Find("uuteenrataan2").transform.position = gfdsapo2;
 	
 	 int asdfg3 = -60;
 	
 	Vector3 gfdsapo3 = GameObject.Find("nextlevel").transform.position;
 	gfdsapo3.z = asdfg3;
 	GameObject.Find("nextlevel").transform.position = gfdsapo3;
	    
	float asdfg4 = 3.3f;
 	
 	Vector3 gfdsapo4 = GameObject.Find("hyppyri").transform.position;
 	gfdsapo4.y = asdfg4;
 	GameObject.Find("hyppyri").transform.position = gfdsapo4;
	
	    
	int asdfg5 = 8;
 	
 	Vector3 gfdsapo5 = GameObject.Find("uuteenrataan").transform.position;
 	gfdsapo5.y = asdfg5;
 	GameObject.Find("uuteenrataan").transform.position = gfdsapo5;
	 }
	// Level 3 repeats the level 2 moves exactly; no further object is changed, and other values
	// change nothing.
	if(ratataso == 3)
	 {
	
	    
	int asdfg = -60;
 	
 	Vector3 gfdsapo = GameObject.Find("nextlevel2").transform.position;
 	gfdsapo.z = asdfg;
 	GameObject.Find("nextlevel2").transform.position = gfdsapo;
	
	    
	float asdfg2 = -0.79f;
 	
 	Vector3 gfdsapo2 = GameObject.Find("uuteenrataan2").transform.position;
 	gfdsapo2.y = asdfg2;
 	GameObject.Find("uuteenrataan2").transform.position = gfdsapo2;
 	
 	 int asdfg3 = -60;
 	
 	Vector3 gfdsapo3 = GameObject.Find("nextlevel").transform.position;
 	gfdsapo3.z = asdfg3;
 	GameObject.Find("nextlevel").transform.position = gfdsapo3;
	    
	float asdfg4 = 3.3f;
 	
 	Vector3 gfdsapo4 = GameObject.Find("hyppyri").transform.position;
 	gfdsapo4.y = asdfg4;
 	GameObject.Find("hyppyri").transform.position = gfdsapo4;
	
	    
	int asdfg5 = 8;
 	
 	Vector3 gfdsapo5 = GameObject.Find("uuteenrataan").transform.position;
 	gfdsapo5.y = asdfg5;
 	GameObject.Find("uuteenrataan").transform.position = gfdsapo5;
	 }
	}
}
