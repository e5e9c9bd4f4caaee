/*
 * Patrols four waypoints, paikka5a to d when x is below 800, else paikka6a to d. Once the target
 * is within 270 units, it replaces itself with the vihollinen prefab and sends it a kohdeon
 * message carrying its waypoint index. Start targets the kavelija-tagged object if present, else
 * the auto-tagged one.
 */
using System;
using UnityEngine;

[Serializable]
public class vihollisiatutkija3 : MonoBehaviour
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
			paikka1 = GameObject.Find("paikka5a").transform;
			paikka2 = GameObject.Find("paikka5b").transform;
			paikka3 = GameObject.Find("paikka5c").transform;
			paikka4 = GameObject.Find("paikka5d").transform;
		}
		else
		{
			paikka1 = GameObject.Find("paikka6a").transform;
			paikka2 = GameObject.Find("paikka6b").transform;
			paikka3 = GameObject.Find("paikka6c").transform;
			paikka4 = GameObject.Find("paikka6d").transform;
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
		// The target check runs before anything moves; target must be non-null here, and index 0
		// sends no message.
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
		// Index 0, the default, selects paikka1 just like index 1.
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
		// The varmistus latch stops a double advance: on the step after getting within 20,
		// etaisyys1 still measures the old waypoint. The latch clears beyond 50 units, and index 4
		// wraps to 1.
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
		etaisyys1 = Vector3.Distance(kohde.transform.position, transform.position);
		// The move is 0.7 units per physics step, not scaled by frame time, which is about 35
		// units per second at a 0.02 s step.
		transform.Translate(Vector3.forward * 0.7f);
	}

	public virtual void Main()
	{
	}
}
