/*
 * A click moves the main camera to x 93, keeping its y and z, and destroys the named listener
 * object if one is found.
 */
using UnityEngine;

[System.Serializable]
public class radanvalintaan : MonoBehaviour
{
    void Start () {

	}
	
	void OnMouseDown() {
	
	
	
	Vector3 autonaskellus = GameObject.Find("Main Camera").transform.position;
 	autonaskellus.x = 93;
 	GameObject.Find("Main Camera").transform.position = autonaskellus;
 	
 	if(GameObject.Find("MoreGamers Listener"))
 	    	Destroy(GameObject.Find("MoreGamers Listener"));
	
	}
	
	
}
