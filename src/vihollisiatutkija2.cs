/*
 * Patrols four waypoints and, once the target is within 270 units, replaces itself with the
 * vihollinen prefab. It passes on its waypoint index and, when onkoylinopeus is 1, a ylinopeus
 * message. The loop runs paikka3d, c, b, a when x is below 800, else paikka4d to a. ylinopeus sets
 * the flag and ylinopeus2 clears it; auto, kavelija and kohdeon1 to 4 retarget it or set the
 * index.
 */
using System;
using UnityEngine;

[Serializable]
public class vihollisiatutkija2 : MonoBehaviour
{
    public GameObject vihollinen;

	public Transform target;

	public int kohdenumero;

	public int onkoylinopeus;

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
			paikka1 = GameObject.Find("paikka3d").transform;
			paikka2 = GameObject.Find("paikka3c").transform;
			paikka3 = GameObject.Find("paikka3b").transform;
			paikka4 = GameObject.Find("paikka3a").transform;
		}
		else
		{
			paikka1 = GameObject.Find("paikka4d").transform;
			paikka2 = GameObject.Find("paikka4c").transform;
			paikka3 = GameObject.Find("paikka4b").transform;
			paikka4 = GameObject.Find("paikka4a").transform;
		}
	}

	public virtual void auto()
	{
		target = GameObject.FindGameObjectWithTag("auto").transform;
	}

	public virtual void ylinopeus()
	{
		onkoylinopeus = 1;
	}

	public virtual void ylinopeus2()
	{
		onkoylinopeus = 0;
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
		// target must be non-null here, or .position throws.
		if (Vector3.Distance(target.position, transform.position) < 270)
		{
			GameObject uusi = (GameObject)UnityEngine.Object.Instantiate(vihollinen, transform.position, transform.rotation);
			// ylinopeus goes out before the index message; with the flag at 0, nothing about it is
			// sent.
			if (onkoylinopeus == 1)
			{
				uusi.SendMessage("ylinopeus");
			}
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
		// Index 0, the default, picks paikka1 just like index 1.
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
		// varmistus makes reaching a waypoint advance the index only once. On the next step,
		// etaisyys1 still measures the previous waypoint, so without the latch the index would
		// advance again. A distance over 50 unlocks it. Example: at index 4, the advance wraps to
		// 1.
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
		// Without a waypoint (e.g. a destroyed one) it keeps moving straight ahead instead of throwing.
		if (kohde != null)
		{
			transform.LookAt(kohde.transform.position);
			// When kohde is null, etaisyys1 keeps its last value.
			etaisyys1 = Vector3.Distance(kohde.transform.position, transform.position);
		}
		transform.Translate(Vector3.forward * 2.2f);
	}

	public virtual void Main()
	{
	}
}
