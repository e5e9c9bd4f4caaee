/*
 * Rotates the object 10 degrees about its local X axis on each physics step while pyorittaja is 1;
 * pyorii sets the flag and eipyorii clears it.
 */
using System;
using UnityEngine;

[Serializable]
public class telanpyorittaja : MonoBehaviour
{
    public int pyorittaja;

	public virtual void Start()
	{
	}

	public virtual void pyorii()
	{
		pyorittaja = 1;
	}

	public virtual void eipyorii()
	{
		pyorittaja = 0;
	}

	public virtual void FixedUpdate()
	{
		if (pyorittaja == 1)
		{
			transform.Rotate(10f, 0f, 0f);
		}
		if (pyorittaja == 0)
		{
			transform.Rotate(0f, 0f, 0f);
		}
	}

	public virtual void Main()
	{
	}
}
