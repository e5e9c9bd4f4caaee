using System;
using UnityEngine;

/// <summary>
/// Light that follows "Driver" 20 units above it once seuraa has been called.
/// </summary>
[Serializable]
public class valoseuraa : MonoBehaviour
{
    public int seuraanyt;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Nothing moves until seuraa sets the flag, and no method here clears it.
		if (seuraanyt == 1)
		{
			float num = GameObject.Find("Driver").transform.position.x;
			Vector3 vector = transform.position;
			float num2;
			Vector3 vector2;
			float num3;
			Vector3 vector3;
			float num4;
			vector.x = num4 = num;
			transform.position = vector3 = vector;
			// The offset is applied in world y, not relative to the driver's rotation.
			num2 = GameObject.Find("Driver").transform.position.y + 20;
			vector2 = transform.position;
			float num5;
			vector2.y = num5 = num2;
			transform.position = vector3 = vector2;
			num3 = GameObject.Find("Driver").transform.position.z;
			vector3 = transform.position;
			float num6;
			vector3.z = num6 = num3;
			transform.position = vector3 = vector3;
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
