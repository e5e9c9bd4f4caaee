/*
 * Patrols a loop of four waypoints and, once the target comes within 270 units, replaces itself
 * with the vihollinen prefab, passing on its waypoint index through a kohdeon1 to kohdeon4
 * message. Start targets the kavelija-tagged object, or the auto-tagged one if there is none. It
 * picks waypoints paikka1a to d when x is below 800, else paikka2a to d. The auto, kavelija and
 * kohdeon1 to 4 methods let other objects retarget it or set the index.
 */
using System;
using UnityEngine;

[Serializable]
public class vihollisiatutkija : MonoBehaviour
{
    public GameObject vihollinen;

	public Transform target;

	public int kohdenumero;

	public float etaisyys1;

	public Transform paikka1;

	public Transform paikka2;

	public Transform paikka3;

	public Transform paikka4;

	public Transform kohde;

	public int varmistus;

	public virtual void Start()
	{
		if (GameObject.FindGameObjectWithTag("kavelija"))
		{
			target = GameObject.FindGameObjectWithTag("kavelija").transform;
		}
		else
		{
			target = GameObject.FindGameObjectWithTag("auto").transform;
		}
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
	}

	public virtual void auto()
	{
		target = GameObject.FindGameObjectWithTag("auto").transform;
	}

	public virtual void kavelija()
	{
		target = GameObject.FindGameObjectWithTag("kavelija").transform;
	}

	public virtual void kohdeon1()
	{
		kohdenumero = 1;
	}

	public virtual void kohdeon2()
	{
		kohdenumero = 2;
	}

	public virtual void kohdeon3()
	{
		kohdenumero = 3;
	}

	public virtual void kohdeon4()
	{
		kohdenumero = 4;
	}

	public virtual void FixedUpdate()
	{
		// target must be set, or .position throws; with index 0, the spawned copy gets no index
		// message.
		if (Vector3.Distance(target.position, transform.position) < 270)
		{
			GameObject uusi = (GameObject)UnityEngine.Object.Instantiate(vihollinen, transform.position, transform.rotation);
			if (kohdenumero == 1)
			{
				uusi.SendMessage("kohdeon1");
			}
			if (kohdenumero == 2)
			{
				uusi.SendMessage("kohdeon2");
			}
			if (kohdenumero == 3)
			{
				uusi.SendMessage("kohdeon3");
			}
			if (kohdenumero == 4)
			{
				uusi.SendMessage("kohdeon4");
			}
			UnityEngine.Object.Destroy(gameObject);
			return;
		}
		// A fresh patroller's index 0 heads for the first waypoint, as index 1 does.
		if (kohdenumero <= 1)
		{
			kohde = paikka1.transform;
		}
		if (kohdenumero == 2)
		{
			kohde = paikka2.transform;
		}
		if (kohdenumero == 3)
		{
			kohde = paikka3.transform;
		}
		if (kohdenumero == 4)
		{
			kohde = paikka4.transform;
		}
		// varmistus lets reaching a waypoint advance the index only once. On the next step,
		// etaisyys1 still holds the old waypoint's distance, which would otherwise advance the
		// index again. The latch unlocks once the distance passes 50. Example: index 4 wraps to 1.
		if (etaisyys1 < 20)
		{
			if (varmistus == 0)
			{
				varmistus = 1;
				kohdenumero = kohdenumero + 1;
				if (kohdenumero > 4)
				{
					kohdenumero = 1;
				}
			}
		}
		if (etaisyys1 > 50)
		{
			varmistus = 0;
		}
		transform.LookAt(kohde.transform.position);
		// The move is 2.2 units per physics step regardless of frame time, about 110 units per
		// second at a 0.02 s step.
		etaisyys1 = Vector3.Distance(kohde.transform.position, transform.position);
		transform.Translate(Vector3.forward * 2.2f);
	}

	public virtual void Main()
	{
	}
}
