/*
 * Counts physics steps in mytime and destroys its own object once the count exceeds 40, which is
 * the 41st step when counting from zero.
 */
using System;
using UnityEngine;

[Serializable]
public class tormayslaskuri : MonoBehaviour
{
    public float mytime;

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
		mytime = mytime + 1;
		if (mytime > 40)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
