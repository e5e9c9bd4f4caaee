/*
 * On click, moves "Main Camera" to x = 223 and keeps y and z. Vector3 is a struct, so the copy
 * must be assigned back.
 */
using UnityEngine;
using System;


[Serializable]
public class takasvalikkoon : MonoBehaviour
{
	
	public virtual void  Start()
	{
	}
	
	public virtual void  OnMouseDown()
	{
		Vector3 position = GameObject.Find("Main Camera").transform.position;
		position.x = 223;
		GameObject.Find("Main Camera").transform.position = position;
	}
	
	public virtual void  Main()
	{
	}
}
