/*
 * While an object tagged kavelija exists, turns this object toward "auto1(Clone)". Once an object
 * tagged auto and the "nuolimaali" object both exist, it moves "nuolimaali" and "nuoli" down to y
 * = -100, sets the "nuolitext" text and counts physics steps in mytime.
 */
using System;
using UnityEngine;

[Serializable]
public class tutorialnuoli : MonoBehaviour
{
    public float mytime;

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
		int laatikkosave = PlayerPrefs.GetInt("laatikkosave");
		if (GameObject.FindGameObjectWithTag("kavelija"))
		{
			// Needs an object named auto1(Clone) whenever a kavelija exists, or the .transform
			// access throws.
			transform.LookAt(GameObject.Find("auto1(Clone)").transform.transform.position);
		}
		if (GameObject.FindGameObjectWithTag("auto") && GameObject.Find("nuolimaali"))
		{
			Vector3 sijainti = GameObject.Find("nuolimaali").transform.position;
			sijainti.y = -100;
			GameObject.Find("nuolimaali").transform.position = sijainti;
			sijainti = GameObject.Find("nuoli").transform.position;
			sijainti.y = -100;
			GameObject.Find("nuoli").transform.position = sijainti;
			GameObject.Find("nuolitext").guiText.text = "Minimap shows missions";
			mytime = mytime + 1;
			// After 100 physics steps with a car present, the markers are destroyed, and this part
			// no longer runs.
			if (mytime > 100)
			{
				UnityEngine.Object.Destroy(GameObject.Find("nuolimaali").gameObject);
				UnityEngine.Object.Destroy(GameObject.Find("nuolitext").gameObject);
				UnityEngine.Object.Destroy(GameObject.Find("nuoli").gameObject);
			}
		}
	}

	public virtual void Main()
	{
	}
}
