/*
 * While the cursor is over this object and the left button is held, moves the main camera to x=845
 * and keeps its y and z.
 */
using UnityEngine;

public class multiikkunaan : MonoBehaviour {
	
	public int hiiri = 5;
	// Use this for initialization
	void Start () {
	}
	
	void OnMouseOver () {
		// hiiri is reset to 5 on each call, so the check below passes whenever the button is held.
		hiiri = 5;
	
	
	if(Input.GetMouseButton(0))
	{
		if (hiiri == 5){
	Camera.mainCamera.transform.position = new Vector3(845, Camera.mainCamera.transform.position.y, Camera.mainCamera.transform.position.z);
	
	hiiri = 9;
	
	}
	}
	
	}
}
