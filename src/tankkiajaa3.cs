/*
 * Tank patrolling "paikka3a" and "paikka3b", with the same chase rule. Within 200 units of
 * "target" it faces it and moves 1 unit per frame if the first collider on the line is tagged
 * "auto", "maa" or "taksi". Otherwise it logs the blocker's name.
 */
using UnityEngine;
using System;


[Serializable]
public class tankkiajaa3 : MonoBehaviour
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
		
		etaisyys = Vector3.Distance(GameObject.Find("paikka3a").transform.position, transform.position);
		etaisyys2 = Vector3.Distance(GameObject.Find("paikka3b").transform.position, transform.position);
		etaisyys3 = Vector3.Distance(GameObject.Find("target").transform.position, transform.position);
		if (etaisyys3 < 200)
		{
			RaycastHit hit;
			transform.LookAt(GameObject.Find("target").transform.position);
			// If the line hits no collider, the tank faces the target without moving.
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
			// Leg 0 drives toward paikka3a and leg 1 toward paikka3b. Reaching within 1 unit of
			// the active point switches legs.
			if (etaisyys > 1 && suunta == 0)
			{
				transform.LookAt(GameObject.Find("paikka3a").transform.position);
				transform.Translate(Vector3.forward);
			}
			else if (etaisyys < 1)
			{
				suunta = 1;
			}
			if (etaisyys2 > 1 && suunta == 1)
			{
				transform.LookAt(GameObject.Find("paikka3b").transform.position);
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
