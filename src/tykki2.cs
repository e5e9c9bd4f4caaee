/*
 * Every frame, each Player-tagged object named Player(Clone) to Player4(Clone) that is within 200
 * units is aimed at and adds the frame time to mytime. Once mytime passes 2 seconds, the audio
 * plays, luoti2 is spawned at ampumispaikka's position and rotation, and mytime resets.
 */
using System;
using UnityEngine;

[Serializable]
public class tykki2 : MonoBehaviour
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
		GameObject[] array = GameObject.FindGameObjectsWithTag("Player");
		for (int i = 0; i < array.Length; i = i + 1)
		{
			if (array[i].name == "Player(Clone)" || array[i].name == "Player2(Clone)" || array[i].name == "Player3(Clone)" || array[i].name == "Player4(Clone)")
			{
				if (Vector3.Distance(array[i].transform.position, transform.position) < 200)
				{
					transform.LookAt(array[i].transform.position);
					// mytime is shared by all players in range, and it is not reset when they
					// leave.
					mytime += Time.deltaTime;
					if (mytime > 2)
					{
						mytime = 0;
						audio.Play();
						UnityEngine.Object.Instantiate(luoti2, ampumispaikka.transform.position, ampumispaikka.transform.rotation);
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
