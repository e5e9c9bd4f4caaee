/*
 * Reads the saved best time for each track when the scene starts and gives each track's map object
 * one of three textures by how low that time is, with the lowest times getting kuva1. It stores 1
 * for autotaso when it reads 0. It also replaces stored times below a per-track floor with 98.99
 * and saves them.
 */
using System;
using UnityEngine;

[Serializable]
public class aika2 : MonoBehaviour
{
	public float startTime;

	public float ellapsedTime;

	public float timeFollow;

	public float timeUse;

	/// <summary>
	/// Kept as object, so autotaso holds a boxed int.
	/// </summary>
	public object ratataso;

	public object autotaso;

	public float rata1ennatys;

	public float rata2ennatys;

	public float rata3ennatys;

	public float rata4ennatys;

	public float rata5ennatys;

	public float rata6ennatys;

	public float rata7ennatys;

	public float rata10ennatys;

	public Texture kuva1;

	public Texture kuva2;

	public Texture kuva3;

	public aika2()
	{
		// Start replaces these defaults with the stored values.
		rata1ennatys = 99.99f;
		rata2ennatys = 99.99f;
		rata3ennatys = 99.99f;
		rata4ennatys = 99.99f;
		rata5ennatys = 99.99f;
		rata6ennatys = 99.99f;
		rata7ennatys = 99.99f;
		rata10ennatys = 99.99f;
	}

	public virtual void Start()
	{
		autotaso = PlayerPrefs.GetInt("autotaso");
		rata1ennatys = PlayerPrefs.GetFloat("rata1aikasave");
		rata2ennatys = PlayerPrefs.GetFloat("rata2aikasave");
		rata3ennatys = PlayerPrefs.GetFloat("rata3aikasave");
		rata4ennatys = PlayerPrefs.GetFloat("rata4aikasave");
		rata5ennatys = PlayerPrefs.GetFloat("rata5aikasave");
		rata6ennatys = PlayerPrefs.GetFloat("rata6aikasave");
		rata7ennatys = PlayerPrefs.GetFloat("rata7aikasave");
		rata10ennatys = PlayerPrefs.GetFloat("rata10aikasave");
		// Equals on the boxed value is true only when it holds int 0.
		if (Equals(autotaso, 0))
		{
			autotaso = 1;
			PlayerPrefs.SetInt("autotaso", 1);
		}
		// Each track has three tiers with its own bounds. For example, a track 1 time of 8.5 fails
		// < 8 and passes < 9, giving kuva2. A time of 11 or more leaves vmap1's texture unchanged.
		if (rata1ennatys < 8f)
		{
			GameObject.Find("vmap1").renderer.material.mainTexture = kuva1;
		}
		else if (rata1ennatys < 9f)
		{
			GameObject.Find("vmap1").renderer.material.mainTexture = kuva2;
		}
		else if (rata1ennatys < 11f)
		{
			GameObject.Find("vmap1").renderer.material.mainTexture = kuva3;
		}
		if (rata2ennatys < 9f)
		{
			GameObject.Find("vmap2").renderer.material.mainTexture = kuva1;
		}
		else if (rata2ennatys < 10f)
		{
			GameObject.Find("vmap2").renderer.material.mainTexture = kuva2;
		}
		else if (rata2ennatys < 12f)
		{
			GameObject.Find("vmap2").renderer.material.mainTexture = kuva3;
		}
		if (rata3ennatys < 8f)
		{
			GameObject.Find("vmap3").renderer.material.mainTexture = kuva1;
		}
		else if (rata3ennatys < 9f)
		{
			GameObject.Find("vmap3").renderer.material.mainTexture = kuva2;
		}
		else if (rata3ennatys < 11f)
		{
			GameObject.Find("vmap3").renderer.material.mainTexture = kuva3;
		}
		if (rata4ennatys < 6f)
		{
			GameObject.Find("vmap4").renderer.material.mainTexture = kuva1;
		}
		else if (rata4ennatys < 7f)
		{
			GameObject.Find("vmap4").renderer.material.mainTexture = kuva2;
		}
		else if (rata4ennatys < 8f)
		{
			GameObject.Find("vmap4").renderer.material.mainTexture = kuva3;
		}
		if (rata5ennatys < 12f)
		{
			GameObject.Find("vmap5").renderer.material.mainTexture = kuva1;
		}
		else if (rata5ennatys < 13f)
		{
			GameObject.Find("vmap5").renderer.material.mainTexture = kuva2;
		}
		else if (rata5ennatys < 15f)
		{
			GameObject.Find("vmap5").renderer.material.mainTexture = kuva3;
		}
		if (rata6ennatys < 9f)
		{
			GameObject.Find("vmap6").renderer.material.mainTexture = kuva1;
		}
		else if (rata6ennatys < 10f)
		{
			GameObject.Find("vmap6").renderer.material.mainTexture = kuva2;
		}
		else if (rata6ennatys < 12f)
		{
			GameObject.Find("vmap6").renderer.material.mainTexture = kuva3;
		}
		if (rata7ennatys < 23f)
		{
			GameObject.Find("vmap7").renderer.material.mainTexture = kuva1;
		}
		else if (rata7ennatys < 25f)
		{
			GameObject.Find("vmap7").renderer.material.mainTexture = kuva2;
		}
		else if (rata7ennatys < 30f)
		{
			GameObject.Find("vmap7").renderer.material.mainTexture = kuva3;
		}
		// The floor check runs after the textures are chosen, so a reset time changes textures
		// only on a later load. Track 10 has a floor but no map object.
		if (rata1ennatys < 3.1f)
		{
			rata1ennatys = 98.99f;
			PlayerPrefs.SetFloat("rata1aikasave", rata1ennatys);
		}
		if (rata2ennatys < 3.3f)
		{
			rata2ennatys = 98.99f;
			PlayerPrefs.SetFloat("rata2aikasave", rata2ennatys);
		}
		if (rata3ennatys < 3.3f)
		{
			rata3ennatys = 98.99f;
			PlayerPrefs.SetFloat("rata3aikasave", rata3ennatys);
		}
		if (rata4ennatys < 1.3f)
		{
			rata4ennatys = 98.99f;
			PlayerPrefs.SetFloat("rata4aikasave", rata4ennatys);
		}
		if (rata5ennatys < 3.3f)
		{
			rata5ennatys = 98.99f;
			PlayerPrefs.SetFloat("rata5aikasave", rata5ennatys);
		}
		if (rata6ennatys < 2.3f)
		{
			rata6ennatys = 98.99f;
			PlayerPrefs.SetFloat("rata6aikasave", rata6ennatys);
		}
		if (rata7ennatys < 3.3f)
		{
			rata7ennatys = 98.99f;
			PlayerPrefs.SetFloat("rata7aikasave", rata7ennatys);
		}
		if (rata10ennatys < 3.3f)
		{
			rata10ennatys = 98.99f;
			PlayerPrefs.SetFloat("rata10aikasave", rata10ennatys);
		}
	}

	public virtual void Main()
	{
	}
}
