/*
 * Sweeps this object back and forth around a target: the "kavelija"-tagged object if present, else
 * the car, picked only while destination is empty. Each physics step, x eases 0.5% toward the
 * target, and the object moves 0.3 along its own z axis. Direction reverses once world z is more
 * than 100 past the target on either side.
 */
using UnityEngine;

public class pilvenliikuttaja : MonoBehaviour {
	
	public int vaihtaja;
	
	public Transform destination;
	
	
	// Use this for initialization
	void Start () {
	
	}
	
		void FixedUpdate ()
{

if(destination == null)

{

if(!GameObject.FindGameObjectWithTag("kavelija"))

destination = GameObject.FindGameObjectWithTag("auto").transform;
else
destination = GameObject.FindGameObjectWithTag("kavelija").transform;
}

var x = Mathf.Lerp(transform.position.x, destination.transform.position.x, 0.005f);
        transform.position = new Vector3(x, transform.position.y, transform.position.z);

if(vaihtaja == 0)
transform.Translate(0,0,.3f);

if(vaihtaja == 1)
transform.Translate(0,0,-.3f);

if(transform.position.z > destination.transform.position.z + 100 && vaihtaja == 0)
{
vaihtaja = 1;

}
if(transform.position.z < destination.transform.position.z - 100 && vaihtaja == 1)
{
vaihtaja = 0;

}


}
	
	

}
