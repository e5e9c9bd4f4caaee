/*
 * On start, moves this object to one of two alternative points, or leaves it where it was placed
 * (result 1), with one chance in three each.
 */
using UnityEngine;
using System;


[Serializable]
public class sijainninmuuttaja4 : MonoBehaviour
{
	public int randomnumero = 1;
	
	public virtual void  Start()
	{
		randomnumero = UnityEngine.Random.Range(1, 4);
		if (randomnumero == 2)
		{
			transform.position = new Vector3(-44, 3, 927);
		}
		if (randomnumero == 3)
		{
			transform.position = new Vector3(1235, 3, 1639);
		}
	}
	
	public virtual void  Main()
	{
	}
}
