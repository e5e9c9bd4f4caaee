/*
 * On click, sets its GUI texture to kuva2, plays its audio and loads scene 3.
 */
using System;
using UnityEngine;

[Serializable]
public class varikoltarataan : MonoBehaviour
{
    public UnityEngine.Texture kuva2;

	public virtual void Start()
	{
	}

	public virtual void OnMouseDown()
	{
		guiTexture.texture = kuva2;
		audio.Play();
		Application.LoadLevel(3);
	}

	public virtual void Main()
	{
	}
}
