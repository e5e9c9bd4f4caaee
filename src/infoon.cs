/*
 * While the pointer is over this object and the left button is held, this moves the main camera's
 * x to 399.
 */
using UnityEngine;

public class infoon : MonoBehaviour {

	// Use this for initialization
	public int hiiri = 5;
	void Start () {
	}
	
	void OnMouseOver()
	{
		// Because hiiri is reset to 5 first, the check below always passes.
		hiiri = 5;
		if(Input.GetMouseButton(0) && hiiri == 5){
			//liikkeet
			var position2 = Camera.mainCamera.transform.position;
			position2.x = 399;
			Camera.mainCamera.transform.position = position2;
			
					hiiri = 9;		
		}
	}
}
