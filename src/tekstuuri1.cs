/*
 * Texture switcher: the methods tekstuuri through tekstuuri12 each put one of the twelve assigned
 * textures on this object's renderer as the main texture. Reading renderer.material gives this
 * object its own material instance, so other objects sharing the material keep their texture.
 * tekstuuriresume calls these methods by level.
 */
using UnityEngine;
using System;


[Serializable]
public class tekstuuri1 : MonoBehaviour
{
	public Texture kuva2;
	public Texture kuva3;
	public Texture kuva4;
	public Texture kuva5;
	public Texture kuva6;
	public Texture kuva7;
	public Texture kuva8;
	public Texture kuva9;
	public Texture kuva10;
	public Texture kuva11;
	public Texture kuva12;
	public Texture kuva13;
	
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
	}
	
	public virtual void  tekstuuri()
	{
		// Numbering is offset by one throughout: tekstuuri uses kuva2, and tekstuuriN uses
		// kuva(N+1). For example, tekstuuri7 sets kuva8.
		renderer.material.mainTexture = kuva2;
	}
	
	public virtual void  tekstuuri2()
	{
		renderer.material.mainTexture = kuva3;
	}
	
	public virtual void  tekstuuri3()
	{
		renderer.material.mainTexture = kuva4;
	}
	
	public virtual void  tekstuuri4()
	{
		renderer.material.mainTexture = kuva5;
	}
	
	public virtual void  tekstuuri5()
	{
		renderer.material.mainTexture = kuva6;
	}
	
	public virtual void  tekstuuri6()
	{
		renderer.material.mainTexture = kuva7;
	}
	
	public virtual void  tekstuuri7()
	{
		renderer.material.mainTexture = kuva8;
	}
	
	public virtual void  tekstuuri8()
	{
		renderer.material.mainTexture = kuva9;
	}
	
	public virtual void  tekstuuri9()
	{
		renderer.material.mainTexture = kuva10;
	}
	
	public virtual void  tekstuuri10()
	{
		renderer.material.mainTexture = kuva11;
	}
	
	public virtual void  tekstuuri11()
	{
		renderer.material.mainTexture = kuva12;
	}
	
	public virtual void  tekstuuri12()
	{
		renderer.material.mainTexture = kuva13;
	}
	
	public virtual void  Main()
	{
	}
}
