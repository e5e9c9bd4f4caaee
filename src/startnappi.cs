/*
 * Start button: pins its x to 0.5, and on click sends "alkoi" to "kavelija(Clone)" and removes
 * itself.
 */
using UnityEngine;
using System;


[Serializable]
public class startnappi : MonoBehaviour
{
	
	public virtual void  Start()
	{
		Vector3 position = transform.position;
		position.x = 0.5f;
		transform.position = position;
	}
	
	public virtual void  OnMouseDown()
	{
		
		GameObject.Find("kavelija(Clone)").SendMessage("alkoi");
		
		Destroy(gameObject);
	}
	
	public virtual void  Main()
	{
	}
}
