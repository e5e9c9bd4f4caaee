using UnityEngine;
using System;


[Serializable]
public class taksisynnyttaja : MonoBehaviour
{
	public GameObject uusipoliisi;
	public int luku = 0;
	public float mytime = 0;
	
	public virtual void  Start()
	{
	}
	
	/// <summary>
	/// Each call queues one replacement taxi.
	/// </summary>
	public virtual void  kuoli()
	{
		luku++;
	}
	
	public virtual void  FixedUpdate()
	{
		if (luku > 0)
		{
			mytime += 1;
			// Spawns one taxi every 61 physics steps while any are queued; the timer restarts
			// after each spawn.
			if (mytime > 60)
			{
				luku--;
				mytime = 0;
				Instantiate(uusipoliisi, transform.position + new Vector3(0, 0, 0), transform.rotation);
			}
		}
	}
	
	public virtual void  Main()
	{
	}
}
