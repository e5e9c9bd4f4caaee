/*
 * Each frame, measures the distance to the object named "target". Under 180 units, it aims at the
 * target and, each time more than 2 seconds of in-range time build up, plays its audio and spawns
 * luoti2 at ampumispaikka.
 */
using System;
using UnityEngine;

[Serializable]
public class tykkikaanto : MonoBehaviour
{
    public float etaisyys;

	public GameObject luoti2;

	public GameObject ampumispaikka;

	public float mytime;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		etaisyys = Vector3.Distance(GameObject.Find("target").transform.position, transform.position);
		if (etaisyys < 180)
		{
			transform.LookAt(GameObject.Find("target").transform.position);
			mytime += Time.deltaTime;
			if (mytime > 2)
			{
				mytime = 0;
				audio.Play();
				UnityEngine.Object.Instantiate(luoti2, ampumispaikka.transform.position, ampumispaikka.transform.rotation);
			}
		}
	}

	public virtual void Main()
	{
	}
}
