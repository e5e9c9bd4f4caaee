/*
 * Tank behaviour, run every frame. When the object named "target" is within 200 units, the tank
 * faces it and advances only if the line to it first hits an "auto", "maa" or "taksi" collider.
 * Otherwise it shuttles between "paikka1cc" and "paikka1dd". Moves are 1 unit per frame, so speed
 * depends on frame rate.
 */
using UnityEngine;
using System;


[Serializable]
public class tankkiajaa : MonoBehaviour
{
	public float etaisyys;
	public float etaisyys2;
	public float etaisyys3;
	public int suunta = 0;
	
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
		
		etaisyys = Vector3.Distance(GameObject.Find("paikka1cc").transform.position, transform.position);
		etaisyys2 = Vector3.Distance(GameObject.Find("paikka1dd").transform.position, transform.position);
		etaisyys3 = Vector3.Distance(GameObject.Find("target").transform.position, transform.position);
		if (etaisyys3 < 200)
		{
			RaycastHit hit;
			transform.LookAt(GameObject.Find("target").transform.position);
			// If the linecast hits nothing at all, the tank turns but doesn't move.
			if (Physics.Linecast(transform.position, GameObject.Find("target").transform.position, out hit))
			{
				if (hit.collider.gameObject.tag == "auto" || hit.collider.gameObject.tag == "maa" || hit.collider.gameObject.tag == "taksi")
				{
					transform.Translate(Vector3.forward);
				}
				else
				{
					print("Item in the way: " + hit.collider.gameObject.name);
				}
			}
		}
		else
		{
			// suunta 0 heads to paikka1cc and suunta 1 to paikka1dd. Coming within 1 unit of the
			// active point flips the direction.
			if (etaisyys > 1 && suunta == 0)
			{
				transform.LookAt(GameObject.Find("paikka1cc").transform.position);
				transform.Translate(Vector3.forward);
			}
			else if (etaisyys < 1)
			{
				suunta = 1;
			}
			if (etaisyys2 > 1 && suunta == 1)
			{
				transform.LookAt(GameObject.Find("paikka1dd").transform.position);
				transform.Translate(Vector3.forward);
			}
			else if (etaisyys2 < 1)
			{
				suunta = 0;
			}
		}
	}
	public virtual void  Main()
	{
	}
}
