/*
 * Counts destroyed police. kuoli raises a per-task count, a session count and a total saved under
 * "tuhotutsave". alkoi and loppui start and end a task whose count Update shows each frame, and
 * naytatapot writes the session count to another text.
 */
using UnityEngine;

public class poliisintapot : MonoBehaviour {

public int maara;

public int maara2;

public int maara3;

public int alkoinyt;

	// Use this for initialization
	void Start () {
		
		maara3 = PlayerPrefs.GetInt("tuhotutsave");
	}
	

	void kuoli()
 {
    
      maara2 += 1;
      
      maara3 += 1;
    
     maara += 1;
     
     
     PlayerPrefs.SetInt("tuhotutsave", maara3);
     // The sound plays only while a task is running.
     if (alkoinyt == 1)
     {
    	 GameObject.Find("aani7").audio.Play ();
     }
}

void naytatapot()
{
GameObject.Find("poliisintappoteksti2").guiText.text = maara2 + " Cops destroyed";
}

void alkoi()
{

maara = 0;

alkoinyt = 1;

}

void loppui()
{

maara = 0;

alkoinyt = 0;

guiText.text = string.Empty;

GameObject.Find("rahatehtavateksti").guiText.text = string.Empty;

}

void Update()
{
    if (alkoinyt == 1)
    {

    guiText.text = maara + " Cops destroyed";
     
    }

}
}
