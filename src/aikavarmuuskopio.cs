/*
 * Shows a whole-second counter on a GUIText. FixedUpdate adds one to timeFollow and timeUse
 * whenever timeFollow is behind Time.time, at most once per fixed step. It writes timeUse to the
 * label only while kellomuuttuja is 2; start() and stop() reset the count to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class aikavarmuuskopio : MonoBehaviour
{
	public float startTime;

	public float ellapsedTime;

	public float timeFollow;

	public float timeUse;

	public int kellomuuttuja;

	public GUIText label;

	public aikavarmuuskopio()
	{
		kellomuuttuja = 1;
	}

	public virtual void Start()
	{
		startTime = Time.time;
		label.text = string.Empty;
	}

	public virtual void FixedUpdate()
	{
		if (kellomuuttuja == 2)
		{
			start2();
		}
		if (timeFollow < Time.time)
		{
			timeFollow += 1;
			timeUse += 1;
		}
	}

	public virtual void start2()
	{
		label.text = timeUse.ToString();
	}

	public virtual void start()
	{
		kellomuuttuja = 2;
		timeUse = 0;
	}

	public virtual void stop()
	{
		timeUse = 0;
		kellomuuttuja = 1;
	}

	public virtual void piilota()
	{
		label.text = string.Empty;
	}

	public virtual void alku()
	{
		label.text = "Target time:6s.";
	}

	public virtual void Main()
	{
	}
}
