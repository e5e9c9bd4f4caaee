/*
 * Same tank behaviour as tankkiajaa but patrolling "paikka1aa" and "paikka1bb". Within 200 units
 * of "target" it chases instead, moving only when the first collider on the line is tagged "auto",
 * "maa" or "taksi". Speed is 1 unit per frame.
 */
using UnityEngine;
using System;


[Serializable]
public class tankkiajaa2 : MonoBehaviour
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
		
		etaisyys = Vector3.Distance(GameObject.Find("paikka1aa").transform.position, transform.position);
		etaisyys2 = Vector3.Distance(GameObject.Find("paikka1bb").transform.position, transform.position);
		
		etaisyys3 = Vector3.Distance(GameObject.Find("target").transform.position, transform.position);
		if (etaisyys3 < 200)
		{
			RaycastHit hit;
			transform.LookAt(GameObject.Find("target").transform.position);
			// When nothing blocks or is hit on the line, the tank only turns.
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
			// suunta selects the leg: 0 toward paikka1aa, 1 toward paikka1bb. It flips when the
			// active point is under 1 unit away.
			if (etaisyys > 1 && suunta == 0)
			{
				transform.LookAt(GameObject.Find("paikka1aa").transform.position);
				transform.Translate(Vector3.forward);
			}
			else if (etaisyys < 1)
			{
				suunta = 1;
			}
			if (etaisyys2 > 1 && suunta == 1)
			{
				transform.LookAt(GameObject.Find("paikka1bb").transform.position);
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
