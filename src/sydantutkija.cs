/*
 * Pickup: when an "auto" enters its trigger, it plays "aani3", calls rahat.lisaa100 on "GUI Text"
 * and removes itself.
 */
using UnityEngine;
using System;


[Serializable]
public class sydantutkija : MonoBehaviour
{
	
	public virtual void  Start()
	{
	}
	
	public virtual void  OnTriggerEnter(Collider myTrigger)
	{
		if (myTrigger.gameObject.tag == "auto")
		{
			GameObject.Find("aani3").audio.Play();
			((rahat) GameObject.Find("GUI Text").GetComponent(typeof(rahat))).lisaa100();
			Destroy(gameObject);
		}
	}
	
	public virtual void  Main()
	{
	}
}
