/*
 * Each frame lifts the object to y = 1 whenever it falls below 0, keeping x and z.
 */
using UnityEngine;

public class korkeudentutkija : MonoBehaviour {

public void Start () {
 
}
 
 
public void Update () {
	if(transform.position.y < 0){
		transform.position = new Vector3(transform.position.x, 1, transform.position.z);
	}
}
}
