using System;
using UnityEngine;

/// <summary>
/// Each physics step moves this object a quarter of the remaining distance toward "testipiste2", so
/// the gap shrinks geometrically rather than at a fixed speed.
/// </summary>
[Serializable]
public class testipistesiirto : MonoBehaviour
{
    /// <summary>
    /// Speed value set by yli70 and alle70; the FixedUpdate shown here does not read it.
    /// </summary>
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
		// Each axis is interpolated and written back separately; the x and y steps read the
		// position already updated on z, which gives the same result because axes are independent.
		float num = Mathf.Lerp(transform.position.z, GameObject.Find("testipiste2").transform.position.z, 0.25f);
		Vector3 vector = transform.position;
		Vector3 vector2;
		float num2;
		Vector3 vector3;
		float num3;
		Vector3 vector4;
		float num4;
		vector.z = num4 = num;
		transform.position = vector4 = vector;
		num2 = Mathf.Lerp(transform.position.x, GameObject.Find("testipiste2").transform.position.x, 0.25f);
		vector2 = transform.position;
		float num5;
		vector2.x = num5 = num2;
		transform.position = vector3 = vector2;
		num3 = Mathf.Lerp(transform.position.y, GameObject.Find("testipiste2").transform.position.y, 0.25f);
		vector3 = transform.position;
		float num6;
		vector3.y = num6 = num3;
		transform.position = vector4 = vector3;
	}

	public virtual void Main()
	{
	}
}
