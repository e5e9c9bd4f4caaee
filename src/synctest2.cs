/*
 * Throttles the frame rate toward goalFPS by sleeping the main thread each Update, changing the
 * sleep by one millisecond per frame.
 */
using UnityEngine;
using System;


[Serializable]
public class synctest2 : MonoBehaviour
{
	public int goalFPS = 13;
	private int millisecondsToWait;
	
	public virtual void  Update()
	{
		
		float waitTime = 1.0f / goalFPS - Time.deltaTime;
		if (waitTime > 0)
			millisecondsToWait++;
		else if (millisecondsToWait > 0)
			millisecondsToWait--;
		// The cap is one target frame: goalFPS 13 gives 1/13 × 1000 ≈ 76.9, so at most 76 ms.
		System.Threading.Thread.Sleep((int) Mathf.Clamp(millisecondsToWait, 0, 1.0f / goalFPS * 1000));
	}
	
	public virtual void  Main()
	{
	}
}
