/*
 * After seuraa is called, places the object each frame at the "Driver" object's X and Z, 20 units
 * above its Y.
 */
using System;
using UnityEngine;

[Serializable]
public class valoseuraa : MonoBehaviour
{
    public int seuraanyt;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Until seuraa sets this to 1, the object stays put; an object named Driver must exist
		// while following.
		if (seuraanyt == 1)
		{
			Vector3 sijainti = transform.position;
			sijainti.x = GameObject.Find("Driver").transform.position.x;
			transform.position = sijainti;
			sijainti = transform.position;
			sijainti.y = GameObject.Find("Driver").transform.position.y + 20;
			transform.position = sijainti;
			sijainti = transform.position;
			sijainti.z = GameObject.Find("Driver").transform.position.z;
			transform.position = sijainti;
		}
	}

	public virtual void seuraa()
	{
		seuraanyt = 1;
	}

	public virtual void Main()
	{
	}
}
