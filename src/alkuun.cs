/*
 * Clicking this object's collider clears the instruction text and moves the main camera to x =
 * 220, keeping its y and z.
 */
using System;
using UnityEngine;

[Serializable]
public class alkuun : MonoBehaviour
{
	public int hiiri;

	public GUIText ohje;

	public alkuun()
	{
		hiiri = 5;
	}

	public virtual void Start()
	{
	}

	public virtual void OnMouseOver()
	{
		hiiri = 5;
		// hiiri is set to 5 just above, so only the left button decides.
		if (Input.GetMouseButton(0) && hiiri == 5)
		{
			ohje.text = string.Empty;
			Vector3 position = Camera.mainCamera.transform.position;
			position.x = 220;
			Camera.mainCamera.transform.position = position;
			hiiri = 9;
		}
	}

	public virtual void Main()
	{
	}
}
