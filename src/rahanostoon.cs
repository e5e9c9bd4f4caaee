/*
 * A click on the object loads the scene with build index 4.
 */
using UnityEngine;

[System.Serializable]
public class rahanostoon : MonoBehaviour
{
    	void Start () {

	}
	
	void OnMouseDown() {
	 
	 Application.LoadLevel(4);
	}
}
