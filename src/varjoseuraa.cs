/*
 * Each frame, while an object tagged auto exists, copies that object's local Y rotation and its
 * world X and Z position onto this object, keeping this object's own height and other angles.
 */
using System;
using UnityEngine;

[Serializable]
public class varjoseuraa : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (GameObject.FindGameObjectWithTag("auto"))
		{
			Vector3 kulmat = transform.localEulerAngles;
			kulmat.y = GameObject.FindGameObjectWithTag("auto").transform.localEulerAngles.y;
			transform.localEulerAngles = kulmat;
			Vector3 sijainti = transform.position;
			sijainti.x = GameObject.FindGameObjectWithTag("auto").transform.position.x;
			transform.position = sijainti;
			sijainti = transform.position;
			sijainti.z = GameObject.FindGameObjectWithTag("auto").transform.position.z;
			transform.position = sijainti;
		}
	}

	public virtual void Main()
	{
	}
}
