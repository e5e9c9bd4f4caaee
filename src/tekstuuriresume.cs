/*
 * While the pointer is over this collider, reads the saved "rengastaso" level each frame. It then
 * applies the matching texture to both "omaautokuva" and "omaautokuva2" through their tekstuuri1
 * components.
 */
using UnityEngine;
using System;


[Serializable]
public class tekstuuriresume : MonoBehaviour
{
	public int rengastaso;
	
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
	}
	
	public virtual void  OnMouseOver()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key. Level 0, or any value outside 1–7,
		// leaves both textures unchanged.
		rengastaso = PlayerPrefs.GetInt("rengastaso");
		// Levels 1–7 call tekstuuri through tekstuuri7, which show kuva2 to kuva8. For example,
		// rengastaso 3 calls tekstuuri3 and shows kuva4 on both objects.
		if (rengastaso == 1)
		{
			((tekstuuri1) GameObject.Find("omaautokuva").GetComponent(typeof(tekstuuri1))).tekstuuri();
			((tekstuuri1) GameObject.Find("omaautokuva2").GetComponent(typeof(tekstuuri1))).tekstuuri();
		}
		if (rengastaso == 2)
		{
			((tekstuuri1) GameObject.Find("omaautokuva").GetComponent(typeof(tekstuuri1))).tekstuuri2();
			((tekstuuri1) GameObject.Find("omaautokuva2").GetComponent(typeof(tekstuuri1))).tekstuuri2();
		}
		if (rengastaso == 3)
		{
			((tekstuuri1) GameObject.Find("omaautokuva").GetComponent(typeof(tekstuuri1))).tekstuuri3();
			((tekstuuri1) GameObject.Find("omaautokuva2").GetComponent(typeof(tekstuuri1))).tekstuuri3();
		}
		// Each branch requires both named objects to exist and carry tekstuuri1, or the cast and
		// call throw.
		if (rengastaso == 4)
		{
			((tekstuuri1) GameObject.Find("omaautokuva").GetComponent(typeof(tekstuuri1))).tekstuuri4();
			((tekstuuri1) GameObject.Find("omaautokuva2").GetComponent(typeof(tekstuuri1))).tekstuuri4();
		}
		if (rengastaso == 5)
		{
			((tekstuuri1) GameObject.Find("omaautokuva").GetComponent(typeof(tekstuuri1))).tekstuuri5();
			((tekstuuri1) GameObject.Find("omaautokuva2").GetComponent(typeof(tekstuuri1))).tekstuuri5();
		}
		if (rengastaso == 6)
		{
			((tekstuuri1) GameObject.Find("omaautokuva").GetComponent(typeof(tekstuuri1))).tekstuuri6();
			((tekstuuri1) GameObject.Find("omaautokuva2").GetComponent(typeof(tekstuuri1))).tekstuuri6();
		}
		if (rengastaso == 7)
		{
			((tekstuuri1) GameObject.Find("omaautokuva").GetComponent(typeof(tekstuuri1))).tekstuuri7();
			((tekstuuri1) GameObject.Find("omaautokuva2").GetComponent(typeof(tekstuuri1))).tekstuuri7();
		}
	}
	
	public virtual void  Main()
	{
	}
}
