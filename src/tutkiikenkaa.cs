/*
 * Shows ten times the distance moved per physics step on the "nopeusnaytto" GUI text, and keeps
 * the best value under 300 in the "maxspeedsave" preference.
 */
using System;
using UnityEngine;

[Serializable]
public class tutkiikenkaa : MonoBehaviour
{
    public float speed;

	public float speed2;

	public float maxspeed;

	public Vector3 lastPosition;

	public tutkiikenkaa()
	{
		lastPosition = Vector3.zero;
	}

	public virtual void Start()
	{
		maxspeed = PlayerPrefs.GetInt("maxspeedsave");
		lastPosition = transform.position;
	}

	public virtual void FixedUpdate()
	{
		// Distance moved since the previous physics step; the first step measures from where the
		// object started.
		speed = (transform.position - lastPosition).magnitude;
		lastPosition = transform.position;
		speed2 = speed * 10;
		if (speed2 < 1)
		{
			GameObject.Find("nopeusnaytto").guiText.text = "0";
		}
		// When speed2 is exactly 1, neither branch runs, so the text keeps its previous value.
		if (speed2 > 1)
		{
			GameObject.Find("nopeusnaytto").guiText.text = speed2.ToString("#");
		}
		if (speed2 > maxspeed)
		{
			// The int cast drops the fraction when saving, so 45.7 is stored and later loaded back
			// as 45.
			if (speed2 < 300)
			{
				maxspeed = speed2;
				PlayerPrefs.SetInt("maxspeedsave", (int)maxspeed);
			}
		}
	}

	public virtual void Main()
	{
	}
}
