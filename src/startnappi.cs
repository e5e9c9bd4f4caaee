using UnityEngine;
using System;


[Serializable]
public class startnappi : MonoBehaviour
{
	
	/// <summary>
	/// Only x changes; y and z keep their scene values.
	/// </summary>
	public virtual void  Start()
	{
		float x = 0.5f;
		Vector3 position = transform.position;
		float _x_ = position.x = x;
		Vector3 _transform_position_ = transform.position = position;
	}
	
	public virtual void  OnMouseDown()
	{
		
		// Needs a spawned "kavelija(Clone)" object, otherwise Find returns null and this throws.
		GameObject.Find("kavelija(Clone)").SendMessage("alkoi");
		
		Destroy(gameObject);
	}
	
	public virtual void  Main()
	{
	}
}
