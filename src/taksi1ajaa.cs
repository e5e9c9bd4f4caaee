/*
 * AI taxi that chases a target and drives a four-waypoint loop. Start and kohdeon1–4 bind the loop
 * by world x. Each FixedUpdate re-finds a lost destination and replaces the car with a new
 * vihollinen once it is over 350 units away. After a breakdown it runs a countdown, then notifies
 * the spawners and explodes. Otherwise it steers to the current waypoint. Messages from other
 * scripts (sinkoosuu4, luotiosuu4, autossa2) remove only this component and leave the car object
 * in place.
 */
using UnityEngine;
using System;


[Serializable]
public class taksi1ajaa : MonoBehaviour
{
	public float etaisyys1;
	public float etaisyys5;
	public Transform paikka1;
	public Transform paikka2;
	public Transform paikka3;
	public Transform paikka4;
	public Transform kohde;
	/// <summary>
	/// Latch: set to 1 once the current waypoint counts as reached, so the index advances only once
	/// per visit. It is cleared when the car is more than 50 units away.
	/// </summary>
	public int varmistus;
	public GameObject vihollinen;
	/// <summary>
	/// Waypoint index. Only 1–4 make FixedUpdate choose a kohde.
	/// </summary>
	public int paikkanumero;
	public Transform destination;
	public Vector3 paikka;
	public int suunta = 1;
	/// <summary>
	/// 1 once broken (set by hajosi). This stops driving and starts the mytime3 countdown.
	/// </summary>
	public int autorikki;
	public int onkokuskia;
	public int health = 3;
	public int osuunyt;
	public float mytime3;
	public Quaternion rotationn;
	public GameObject savu;
	public GameObject rajahys;
	public float mytime;
	
	public virtual void  Start()
	{
		// The waypoint set depends on which side of x = 800 the car is on. kohdeon1–4 repeat this
		// choice from the car's current x.
		if (transform.position.x < 800)
		{
			paikka1 = GameObject.Find("paikka1a").transform;
			paikka2 = GameObject.Find("paikka1b").transform;
			paikka3 = GameObject.Find("paikka1c").transform;
			paikka4 = GameObject.Find("paikka1d").transform;
		}
		else
		{
			paikka1 = GameObject.Find("paikka2a").transform;
			paikka2 = GameObject.Find("paikka2b").transform;
			paikka3 = GameObject.Find("paikka2c").transform;
			paikka4 = GameObject.Find("paikka2d").transform;
		}
		
		// Prefers an object tagged "kavelija" and falls back to one tagged "auto".
		if (!GameObject.FindGameObjectWithTag("kavelija"))
		{
			destination = GameObject.FindGameObjectWithTag("auto").transform;
		}
		else
		{
			destination = GameObject.FindGameObjectWithTag("kavelija").transform;
		}
	}
	
	public virtual void  sinkoosuu4()
	{
		Destroy(GetComponent("taksi1ajaa"));
	}
	
	public virtual void  luotiosuu4()
	{
		Destroy(GetComponent("taksi1ajaa"));
	}
	
	/// <summary>
	/// Received by a freshly spawned replacement (see FixedUpdate). It rebinds the waypoints and
	/// sets the index to drive to.
	/// </summary>
	public virtual void  kohdeon1()
	{
		if (transform.position.x < 800)
		{
			paikka1 = GameObject.Find("paikka1a").transform;
			paikka2 = GameObject.Find("paikka1b").transform;
			paikka3 = GameObject.Find("paikka1c").transform;
			paikka4 = GameObject.Find("paikka1d").transform;
		}
		else
		{
			paikka1 = GameObject.Find("paikka2a").transform;
			paikka2 = GameObject.Find("paikka2b").transform;
			paikka3 = GameObject.Find("paikka2c").transform;
			paikka4 = GameObject.Find("paikka2d").transform;
		}
		paikkanumero = 1;
	}
	
	public virtual void  kohdeon2()
	{
		if (transform.position.x < 800)
		{
			paikka1 = GameObject.Find("paikka1a").transform;
			paikka2 = GameObject.Find("paikka1b").transform;
			paikka3 = GameObject.Find("paikka1c").transform;
			paikka4 = GameObject.Find("paikka1d").transform;
		}
		else
		{
			paikka1 = GameObject.Find("paikka2a").transform;
			paikka2 = GameObject.Find("paikka2b").transform;
			paikka3 = GameObject.Find("paikka2c").transform;
			paikka4 = GameObject.Find("paikka2d").transform;
		}
		paikkanumero = 2;
	}
	
	public virtual void  kohdeon3()
	{
		if (transform.position.x < 800)
		{
			paikka1 = GameObject.Find("paikka1a").transform;
			paikka2 = GameObject.Find("paikka1b").transform;
			paikka3 = GameObject.Find("paikka1c").transform;
			paikka4 = GameObject.Find("paikka1d").transform;
		}
		else
		{
			paikka1 = GameObject.Find("paikka2a").transform;
			paikka2 = GameObject.Find("paikka2b").transform;
			paikka3 = GameObject.Find("paikka2c").transform;
			paikka4 = GameObject.Find("paikka2d").transform;
		}
		paikkanumero = 3;
	}
	
	public virtual void  kohdeon4()
	{
		if (transform.position.x < 800)
		{
			paikka1 = GameObject.Find("paikka1a").transform;
			paikka2 = GameObject.Find("paikka1b").transform;
			paikka3 = GameObject.Find("paikka1c").transform;
			paikka4 = GameObject.Find("paikka1d").transform;
		}
		else
		{
			paikka1 = GameObject.Find("paikka2a").transform;
			paikka2 = GameObject.Find("paikka2b").transform;
			paikka3 = GameObject.Find("paikka2c").transform;
			paikka4 = GameObject.Find("paikka2d").transform;
		}
		paikkanumero = 4;
	}
	
	public virtual void  autossa2()
	{
		onkokuskia = 1;
		Destroy(GetComponent("taksi1ajaa"));
	}
	
	public virtual void  hajosi()
	{
		autorikki = 1;
	}
	
	public virtual void  auto()
	{
		destination = GameObject.FindGameObjectWithTag("auto").transform;
	}
	
	public virtual void  kavelija()
	{
		destination = GameObject.FindGameObjectWithTag("kavelija").transform;
	}
	
	/// <summary>
	/// Each hit costs one health, so from 3 the third hit breaks the car. hajosi sets autorikki
	/// during this call through SendMessage, so later hits don't repeat the breakdown.
	/// </summary>
	public virtual void  luotiosuu()
	{
		health--;
		if (health < 1 && autorikki == 0)
		{
			transform.FindChild("TireFR").SendMessage("tormaa");
			transform.FindChild("TireFL").SendMessage("tormaa");
			gameObject.SendMessage("hajosi");
			Instantiate(savu, transform.position + new Vector3(0, 2, 0), transform.rotation);
		}
	}
	
	public virtual void  FixedUpdate()
	{
		if (destination == null)
		{
			if (!GameObject.FindGameObjectWithTag("kavelija"))
			{
				destination = GameObject.FindGameObjectWithTag("auto").transform;
			}
			else
			{
				destination = GameObject.FindGameObjectWithTag("kavelija").transform;
			}
		}
		// Beyond 350 units, a new vihollinen spawns at this pose, aimed one waypoint back: index
		// 1→4, 2→1, 3→2, 4→3. For example, a car heading for paikka3 yields one heading for
		// paikka2.
		etaisyys5 = Vector3.Distance(destination.transform.position, transform.position);
		if (etaisyys5 > 350)
		{
			GameObject ajoneuvo1 = (GameObject) Instantiate(vihollinen, transform.position, transform.rotation);
			if (paikkanumero == 1)
			{
				ajoneuvo1.SendMessage("kohdeon4");
			}
			if (paikkanumero == 2)
			{
				ajoneuvo1.SendMessage("kohdeon1");
			}
			if (paikkanumero == 3)
			{
				ajoneuvo1.SendMessage("kohdeon2");
			}
			if (paikkanumero == 4)
			{
				ajoneuvo1.SendMessage("kohdeon3");
			}
			Destroy(gameObject);
		}
		// A broken car waits 51 steps. It then sends "kuoli" to both spawners (each
		// taksisynnyttaja queues one new spawn), calls lisaa50, plays aani10, explodes and removes
		// itself.
		if (autorikki == 1)
		{
			mytime3 += 1;
			if (mytime3 > 50)
			{
				GameObject.Find("taksisyntyja1").SendMessage("kuoli");
				GameObject.Find("taksisyntyja2").SendMessage("kuoli");
				GameObject.Find("GUI Text").SendMessage("lisaa50");
				GameObject.Find("aani10").audio.Play();
				Instantiate(rajahys, transform.position + new Vector3(0, 2, 0), transform.rotation);
				Destroy(gameObject);
			}
		}
		if (autorikki == 0 && onkokuskia == 0)
		{
			if (paikkanumero == 1)
			{
				kohde = paikka1.transform;
			}
			if (paikkanumero == 2)
			{
				kohde = paikka2.transform;
			}
			if (paikkanumero == 3)
			{
				kohde = paikka3.transform;
			}
			if (paikkanumero == 4)
			{
				kohde = paikka4.transform;
			}
			etaisyys1 = Vector3.Distance(kohde.transform.position, transform.position);
			// Within 20 units the index advances once and wraps after 4. For example, index 4
			// reaching paikka4 becomes 1.
			if (etaisyys1 < 20 && varmistus == 0)
			{
				varmistus = 1;
				paikkanumero++;
				if (paikkanumero > 4)
				{
					paikkanumero = 1;
				}
			}
			if (etaisyys1 > 50)
			{
				varmistus = 0;
			}
			if (autorikki == 0)
			{
				// Moves 2.2 units per physics step along the heading set by the previous step,
				// then turns toward the waypoint.
				transform.Translate(Vector3.forward * 2.2f);
				transform.LookAt(kohde.transform.position);
			}
		}
	}
	
	public virtual void  Main()
	{
	}
}
