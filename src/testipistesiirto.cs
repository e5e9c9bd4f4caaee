/*
 * Eases the object toward the scene object named "testipiste2", closing a quarter of the remaining
 * gap on each axis every physics step.
 */
using System;
using UnityEngine;

[Serializable]
public class testipistesiirto : MonoBehaviour
{
    public int nopeus;

	public testipistesiirto()
	{
		nopeus = 15;
	}

	public virtual void Start()
	{
	}

	public virtual void yli70()
	{
		nopeus = 3;
	}

	public virtual void alle70()
	{
		nopeus = 4;
	}

	public virtual void FixedUpdate()
	{
		// Each axis is interpolated and written back separately.
		Vector3 sijainti = transform.position;
		// Example: from z 0 toward z 100 the steps give 25, 43.75 and 57.81, never quite arriving.
		// Without an object named testipiste2, the .transform access throws.
		sijainti.z = Mathf.Lerp(transform.position.z, GameObject.Find("testipiste2").transform.position.z, 0.25f);
		transform.position = sijainti;
		sijainti = transform.position;
		sijainti.x = Mathf.Lerp(transform.position.x, GameObject.Find("testipiste2").transform.position.x, 0.25f);
		transform.position = sijainti;
		sijainti = transform.position;
		sijainti.y = Mathf.Lerp(transform.position.y, GameObject.Find("testipiste2").transform.position.y, 0.25f);
		transform.position = sijainti;
	}

	public virtual void Main()
	{
	}
}
