/*
 * Runs a getaway timer and a police response that grows over time. Calling start() raises the star
 * level in vaikeus and sets kellomuuttuja to 2. The next Update stores the current time once as
 * the zero point and then calls TimerStart every frame. TimerStart ends the run at 15 seconds for
 * low star levels; otherwise it runs one stage each at 30, 60, 90, 120 and 150 seconds, and
 * varmistin records the last stage done. stop() ends timing and saves the elapsed time to
 * PlayerPrefs when it beats the stored record.
 */
using System;
using UnityEngine;

[Serializable]
public class aika : MonoBehaviour
{
	public float startTime;

	/// <summary>
	/// Seconds since the stored zero point while the timer runs; stop() compares it with the record
	/// and then sets it to 0.
	/// </summary>
	public float timeUse2;

	/// <summary>
	/// Time.time taken on the first Update after start(), used as the zero point for timeUse2.
	/// </summary>
	public float ellapsedTime;

	public float lisaaika;

	public int ratataso;

	public int kerta;

	public int kerta2;

	/// <summary>
	/// 0 until Update stores ellapsedTime, then 1; stop() sets it back to 0 so the next run stores
	/// a fresh zero point.
	/// </summary>
	public int varmistus;

	/// <summary>
	/// Stage counter for TimerStart, from 0 to 5. Each stage needs the value the previous stage
	/// left, so stages run in order and once each; nothing in this class sets it back.
	/// </summary>
	public int varmistin;

	/// <summary>
	/// Best time, where higher is better: stop() replaces it only when timeUse2 is greater.
	/// </summary>
	public float rata1ennatys;

	public int vaikeus;

	public float rata10ennatys;

	public int laps;

	public Texture tahti0;

	public Texture tahti1;

	public Texture tahti2;

	public Texture tahti3;

	/// <summary>
	/// 2 while the timer runs and 1 otherwise; start() and stop() switch it.
	/// </summary>
	public int kellomuuttuja;

	public GUIText label;

	public GUIText ennatysaika;

	public GUIText ruutulipputeksti;

	public GameObject uusipoliisi;

	public GameObject uusipoliisi2;

	public GameObject tiesulku;

	public aika()
	{
		ratataso = 1;
		rata1ennatys = 1.11f;
		rata10ennatys = 1.11f;
		kellomuuttuja = 1;
	}

	public virtual void Start()
	{
		startTime = Time.time;
		// PlayerPrefs gives 0 for keys never saved, so these reads replace the constructor
		// defaults.
		ratataso = PlayerPrefs.GetInt("ratasave");
		rata1ennatys = PlayerPrefs.GetFloat("rata1aikasave");
		// The "#.0" format keeps one decimal, so 12.34 shows as "12.3".
		ennatysaika.text = "Rec: " + rata1ennatys.ToString("#.0");
	}

	public virtual void Update()
	{
		// vaikeus picks the star image; any value above 2 shows tahti3.
		if (vaikeus == 0)
		{
			GameObject.Find("tahti").guiTexture.texture = tahti0;
		}
		if (vaikeus == 1)
		{
			GameObject.Find("tahti").guiTexture.texture = tahti1;
		}
		if (vaikeus == 2)
		{
			GameObject.Find("tahti").guiTexture.texture = tahti2;
		}
		if (vaikeus > 2)
		{
			GameObject.Find("tahti").guiTexture.texture = tahti3;
		}
		if (kellomuuttuja == 2)
		{
			// The zero point is stored once per run, so timeUse2 counts from the first frame after
			// start().
			if (varmistus == 0)
			{
				ellapsedTime = Time.time;
				varmistus = 1;
			}
			TimerStart();
		}
	}

	public virtual void lisaa10s()
	{
		lisaaika += 10;
	}

	public virtual void TimerStart()
	{
		timeUse2 = Time.time - ellapsedTime;
		label.text = "Getaway Timer: " + timeUse2.ToString("#.0");
		// With star level 0 or 1, passing 15 seconds ends the run, and stop() turns off the
		// per-frame call. For example, a single start() gives vaikeus 1, so at about 15.1 s the
		// run ends and 15.1 is checked against the record.
		if (timeUse2 > 15f)
		{
			if (varmistin == 0)
			{
				if (vaikeus < 2)
				{
					stop();
					vaikeus = 0;
					GameObject.Find("tahti").guiTexture.texture = tahti0;
					GameObject[] poliisit = GameObject.FindGameObjectsWithTag("poliisi");
					for (int i = 0; i < poliisit.Length; i++)
					{
						GameObject poliisi = poliisit[i];
						// SendMessage reaches each object tagged poliisi; with default options a
						// receiver without a matching method logs an error.
						poliisi.SendMessage("ylinopeus2");
					}
				}
			}
		}
		if (timeUse2 > 30f)
		{
			if (varmistin == 0)
			{
				// At two or more stars the run does not end at 15 seconds; after 30 seconds eight
				// roadblocks go to fixed world positions and the level text advances.
				if (vaikeus > 1)
				{
					UnityEngine.Object.Instantiate(tiesulku, new Vector3(815f, 5f, 823f), transform.rotation);
					UnityEngine.Object.Instantiate(tiesulku, new Vector3(815f, 5f, 843f), transform.rotation);
					UnityEngine.Object.Instantiate(tiesulku, new Vector3(815f, 5f, 1994f), transform.rotation);
					UnityEngine.Object.Instantiate(tiesulku, new Vector3(815f, 5f, 1975f), transform.rotation);
					UnityEngine.Object.Instantiate(tiesulku, new Vector3(1732f, 5f, 1399f), transform.rotation);
					UnityEngine.Object.Instantiate(tiesulku, new Vector3(1732f, 5f, 1417f), transform.rotation);
					UnityEngine.Object.Instantiate(tiesulku, new Vector3(102f, 5f, 1753f), transform.rotation);
					UnityEngine.Object.Instantiate(tiesulku, new Vector3(102f, 5f, 1733f), transform.rotation);
					((levelia)GameObject.Find("leveltext").GetComponent(typeof(levelia))).siirtyy1();
					varmistin = 1;
				}
			}
		}
		if (timeUse2 > 60f)
		{
			if (varmistin == 1)
			{
				// The 60-second stage forces three stars, speeds up existing police, adds two cars
				// at the paikka1d and paikka2d markers and places two more roadblocks.
				GameObject.Find("tahti").guiTexture.texture = tahti3;
				vaikeus = 3;
				GameObject[] poliisit = GameObject.FindGameObjectsWithTag("poliisi");
				for (int i = 0; i < poliisit.Length; i++)
				{
					GameObject poliisi = poliisit[i];
					poliisi.SendMessage("ylinopeus");
				}
				// New cars are created after the broadcast, so they are not in poliisit and get
				// ylinopeus and kohdeon2 sent to them directly.
				GameObject uusi1 = (GameObject)UnityEngine.Object.Instantiate(uusipoliisi, GameObject.Find("paikka1d").transform.position, transform.rotation);
				uusi1.SendMessage("ylinopeus");
				uusi1.SendMessage("kohdeon2");
				GameObject uusi2 = (GameObject)UnityEngine.Object.Instantiate(uusipoliisi, GameObject.Find("paikka2d").transform.position, transform.rotation);
				uusi2.SendMessage("ylinopeus");
				uusi2.SendMessage("kohdeon2");
				UnityEngine.Object.Instantiate(tiesulku, new Vector3(325f, 1f, 1425f), transform.rotation);
				UnityEngine.Object.Instantiate(tiesulku, new Vector3(325f, 1f, 1399f), transform.rotation);
				((levelia)GameObject.Find("leveltext").GetComponent(typeof(levelia))).siirtyy2();
				varmistin = 2;
			}
		}
		if (timeUse2 > 90f)
		{
			if (varmistin == 2)
			{
				// The 90-, 120- and 150-second stages repeat the police steps of the 60-second
				// stage without roadblocks, each calling the next siirtyy method.
				GameObject[] poliisit = GameObject.FindGameObjectsWithTag("poliisi");
				for (int i = 0; i < poliisit.Length; i++)
				{
					GameObject poliisi = poliisit[i];
					poliisi.SendMessage("ylinopeus");
				}
				GameObject uusi1 = (GameObject)UnityEngine.Object.Instantiate(uusipoliisi, GameObject.Find("paikka1d").transform.position, transform.rotation);
				uusi1.SendMessage("ylinopeus");
				uusi1.SendMessage("kohdeon2");
				GameObject uusi2 = (GameObject)UnityEngine.Object.Instantiate(uusipoliisi, GameObject.Find("paikka2d").transform.position, transform.rotation);
				uusi2.SendMessage("ylinopeus");
				uusi2.SendMessage("kohdeon2");
				((levelia)GameObject.Find("leveltext").GetComponent(typeof(levelia))).siirtyy3();
				varmistin = 3;
			}
		}
		if (timeUse2 > 120f)
		{
			if (varmistin == 3)
			{
				GameObject[] poliisit = GameObject.FindGameObjectsWithTag("poliisi");
				for (int i = 0; i < poliisit.Length; i++)
				{
					GameObject poliisi = poliisit[i];
					poliisi.SendMessage("ylinopeus");
				}
				GameObject uusi1 = (GameObject)UnityEngine.Object.Instantiate(uusipoliisi, GameObject.Find("paikka1d").transform.position, transform.rotation);
				uusi1.SendMessage("ylinopeus");
				uusi1.SendMessage("kohdeon2");
				GameObject uusi2 = (GameObject)UnityEngine.Object.Instantiate(uusipoliisi, GameObject.Find("paikka2d").transform.position, transform.rotation);
				uusi2.SendMessage("ylinopeus");
				uusi2.SendMessage("kohdeon2");
				((levelia)GameObject.Find("leveltext").GetComponent(typeof(levelia))).siirtyy4();
				varmistin = 4;
			}
		}
		if (timeUse2 > 150f)
		{
			if (varmistin == 4)
			{
				GameObject[] poliisit = GameObject.FindGameObjectsWithTag("poliisi");
				for (int i = 0; i < poliisit.Length; i++)
				{
					GameObject poliisi = poliisit[i];
					poliisi.SendMessage("ylinopeus");
				}
				GameObject uusi1 = (GameObject)UnityEngine.Object.Instantiate(uusipoliisi, GameObject.Find("paikka1d").transform.position, transform.rotation);
				uusi1.SendMessage("ylinopeus");
				uusi1.SendMessage("kohdeon2");
				GameObject uusi2 = (GameObject)UnityEngine.Object.Instantiate(uusipoliisi, GameObject.Find("paikka2d").transform.position, transform.rotation);
				uusi2.SendMessage("ylinopeus");
				uusi2.SendMessage("kohdeon2");
				((levelia)GameObject.Find("leveltext").GetComponent(typeof(levelia))).siirtyy5();
				varmistin = 5;
			}
		}
	}

	public virtual void ennatykset()
	{
		// Reloads only the value; the Rec label keeps its old text until start() or stop()
		// rewrites it.
		rata1ennatys = PlayerPrefs.GetFloat("rata1aikasave");
	}

	public virtual void start()
	{
		// Each call raises the level by one, so calling start() twice gives vaikeus 2, which skips
		// the 15-second end and allows the 30-second roadblocks.
		vaikeus += 1;
		ruutulipputeksti.text = string.Empty;
		kellomuuttuja = 2;
		ennatysaika.text = "Rec: " + rata1ennatys.ToString("#.0");
	}

	public virtual void stop()
	{
		ennatysaika.text = "Rec: " + rata1ennatys.ToString("#.0");
		// The test is strictly greater, so a time equal to the record does not count. A new record
		// also calls lisaa100 on the rahat component of the object named GUI Text and is saved
		// under rata1aikasave.
		if (timeUse2 > rata1ennatys)
		{
			ruutulipputeksti.text = "New record!";
			((rahat)GameObject.Find("GUI Text").GetComponent(typeof(rahat))).lisaa100();
			rata1ennatys = timeUse2;
			PlayerPrefs.SetFloat("rata1aikasave", rata1ennatys);
			ennatysaika.text = "Rec: " + rata1ennatys.ToString("#.0");
		}
		kellomuuttuja = 1;
		timeUse2 = 0;
		// Setting this to 0 makes the next start() store a fresh zero point.
		varmistus = 0;
		startTime = 0;
	}

	public virtual void Main()
	{
	}
}
