/*
 * Turns the object one degree about z every frame.
 */
using UnityEngine;

[System.Serializable]
public class rahanpyorittaja : MonoBehaviour
{
    	void Start () {

	}
	
	void Update () {
	transform.Rotate(0,0,1);
	}
}
