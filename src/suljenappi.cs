/*
 * Quits the application while Escape is held; the editor ignores Application.Quit.
 */
using UnityEngine;
using System;


[Serializable]
public class suljenappi : MonoBehaviour
{
	
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
	
	public virtual void  Main()
	{
	}
}
