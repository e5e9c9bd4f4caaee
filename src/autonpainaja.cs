using UnityEngine;

public class autonpainaja : MonoBehaviour
{
	public bool isgrounded;
	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{
		// Mass is set every frame from the flag: 1000 while airborne, 300 while grounded.
		if (!isgrounded) {
			rigidbody.mass=1000;
		} else {
			rigidbody.mass=300;
		}
		
	}
	
	void  OnCollisionEnter(Collision theCollision) {
		// Only an object named exactly "maa" counts as ground.
		if(theCollision.gameObject.name == "maa"){
			isgrounded = true;
		};
	}
	
	void  OnCollisionExit(Collision theCollision) {
		if(theCollision.gameObject.name == "maa"){
			isgrounded = false;
		};
	}
}
