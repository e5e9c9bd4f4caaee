/*
 * Removes its object on the 71st fixed-update step after it appears.
 */
using UnityEngine;
using System;


[Serializable]
public class sparkslaskuri : MonoBehaviour
{
	public float mytime = 0;
	
	public virtual void  Start()
	{
	}
	
	public virtual void  FixedUpdate()
	{
		mytime += 1;
		if (mytime > 70)
		{
			Destroy(gameObject);
		}
	}
	
	public virtual void  Main()
	{
	}
}
