/*
 * At start, picks one of three start layouts at random. Each layout sets this object's position
 * and heading and moves the scene object named "maali" to a matching point.
 */
using UnityEngine;
using System;


[Serializable]
public class sijainninmuuttaja3 : MonoBehaviour
{
	public int randomnumero = 1;
	
	public virtual void  Start()
	{
		// Integer Random.Range excludes its upper bound, so the result is 1, 2 or 3, each equally
		// likely.
		randomnumero = UnityEngine.Random.Range(1, 4);
		if (randomnumero == 2)
		{
			transform.position = new Vector3(280, 1, 1408);
			transform.localEulerAngles = new Vector3(0, 90, 0);
			// GameObject.Find returns null when no active object has this name, so "maali" must be
			// in the scene or this line throws.
			GameObject.Find("maali").transform.position = new Vector3(1913, -15, 1408);
		}
		else if (randomnumero == 3)
		{
			transform.position = new Vector3(2227, 1, 1414);
			transform.localEulerAngles = new Vector3(0, -90, 0);
			GameObject.Find("maali").transform.position = new Vector3(529, -15, 1408);
		}
		else if (randomnumero == 1 || randomnumero == 4)
		{
			transform.position = new Vector3(923, 1, 699);
			transform.localEulerAngles = new Vector3(0, 0, 0);
			GameObject.Find("maali").transform.position = new Vector3(915, -15, 2186);
		}
	}
	
	public virtual void  muuta()
	{
	}
	
	public virtual void  Main()
	{
	}
}
