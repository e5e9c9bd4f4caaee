/*
 * Loads scene 0 on every frame that Escape is held down.
 */
using System;
using UnityEngine;

[Serializable]
public class valikkoonnappi : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel(0);
		}
	}

	public virtual void Main()
	{
	}
}
