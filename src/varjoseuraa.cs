using System;
using UnityEngine;

/// <summary>
/// Shadow that copies the car's yaw and horizontal position but keeps its own height.
/// </summary>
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
			// Only the local y angle is copied, so the car's pitch and roll do not tilt the
			// shadow.
			float num = GameObject.FindGameObjectWithTag("auto").transform.localEulerAngles.y;
			Vector3 vector = transform.localEulerAngles;
			float num2;
			Vector3 vector2;
			float num3;
			Vector3 vector3;
			float num4;
			vector.y = num4 = num;
			transform.localEulerAngles = vector3 = vector;
			num2 = GameObject.FindGameObjectWithTag("auto").transform.position.x;
			vector2 = transform.position;
			float num5;
			vector2.x = num5 = num2;
			transform.position = vector3 = vector2;
			num3 = GameObject.FindGameObjectWithTag("auto").transform.position.z;
			vector3 = transform.position;
			float num6;
			vector3.z = num6 = num3;
			transform.position = vector3 = vector3;
		}
	}

	public virtual void Main()
	{
	}
}
