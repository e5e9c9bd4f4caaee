/*
 * Pages through tutorial images on clicks: each press on the object sets the renderer's texture to
 * the next of kuva2 to kuva5, and the press after kuva5 loads scene 1. kuva holds the current
 * page, starting at 1 from the constructor. vaihtaja stays 1 from a press until OnMouseUp resets
 * it to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class tutoriaali : MonoBehaviour
{
    public int vaihtaja;

	public int kuva;

	public UnityEngine.Texture kuva2;

	public UnityEngine.Texture kuva3;

	public UnityEngine.Texture kuva4;

	public UnityEngine.Texture kuva5;

	public tutoriaali()
	{
		kuva = 1;
	}

	public virtual void Start()
	{
	}

	public virtual void OnMouseDown()
	{
		if (kuva == 1)
		{
			if (vaihtaja == 0)
			{
				renderer.material.mainTexture = kuva2;
				vaihtaja = 1;
				kuva = 2;
				return;
			}
		}
		if (kuva == 2)
		{
			if (vaihtaja == 0)
			{
				renderer.material.mainTexture = kuva3;
				vaihtaja = 1;
				kuva = 3;
				return;
			}
		}
		if (kuva == 3)
		{
			if (vaihtaja == 0)
			{
				renderer.material.mainTexture = kuva4;
				vaihtaja = 1;
				kuva = 4;
				return;
			}
		}
		if (kuva == 4)
		{
			if (vaihtaja == 0)
			{
				renderer.material.mainTexture = kuva5;
				vaihtaja = 1;
				kuva = 5;
				return;
			}
		}
		if (kuva == 5)
		{
			if (vaihtaja == 0)
			{
				vaihtaja = 1;
				Application.LoadLevel(1);
				return;
			}
		}
	}

	public virtual void OnMouseUp()
	{
		vaihtaja = 0;
	}

	public virtual void Main()
	{
	}
}
