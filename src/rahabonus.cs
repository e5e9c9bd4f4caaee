/*
 * Pays a level-based bonus once after kiinnijai starts it. mytime counts Update frames. At 50
 * frames, levels 2 to 5 add 50 points per level above 1 through rahat on "GUI Text", play the
 * "aani3" sound and show the bonus text. The sound then plays once more later.
 */
using UnityEngine;

[System.Serializable]
public class rahabonus : MonoBehaviour
{
    public int leveltaso = 1;
    public int kiinnion;
    public float mytime;
    /// <summary>
    /// Holds stage 0, 1 or 2. Each threshold fires only from its own stage, so each step runs once.
    /// </summary>
    public int varmistaja;
    void Start () {

	}
	
	void Update () {
	if(kiinnion == 1)
	{
	    mytime += 1;
	    
	    // Level 1, and any level outside 1 to 5, gets no bonus.
	    if(leveltaso == 1)
	    {
	    }
	    else if(leveltaso == 2)
	    {
	    
	    if(mytime >= 50 && varmistaja == 0)
	    {
	    varmistaja = 1;
	    rahat pisteet = GameObject.Find("GUI Text").GetComponent<rahat>();
	pisteet.lisaa50();
	GameObject.Find("aani3").audio.Play();
	GameObject.Find("bonusteksti").guiText.text = "50 Bonus points";
	    }
	// Level 2 repeats the sound at 100 frames; levels 3 to 5 repeat it at 150.
	if(mytime >= 100 && varmistaja == 1)
	    {
	    varmistaja = 2;
	    GameObject.Find("aani3").audio.Play();
	    }
	    }
	    else if(leveltaso == 3)
	    {
	    
	    if(mytime >= 50 && varmistaja == 0)
	    {
	    varmistaja = 1;
	    rahat pisteet = GameObject.Find("GUI Text").GetComponent<rahat>();
	pisteet.lisaa50();
	pisteet.lisaa50();
	GameObject.Find("aani3").audio.Play();
	GameObject.Find("bonusteksti").guiText.text = "100 bonus points";
	    }
	    if(mytime >= 150 && varmistaja == 1)
	    {
	    varmistaja = 2;
	    GameObject.Find("aani3").audio.Play();
	    }
	    }
	    else if(leveltaso == 4)
	    {
	    
	    if(mytime >= 50 && varmistaja == 0)
	    {
	    varmistaja = 1;
	    rahat pisteet = GameObject.Find("GUI Text").GetComponent<rahat>();
	pisteet.lisaa50();
	pisteet.lisaa50();
	pisteet.lisaa50();
	GameObject.Find("aani3").audio.Play();
	GameObject.Find("bonusteksti").guiText.text = "150 bonus points";
	    }
	    if(mytime >= 150 && varmistaja == 1)
	    {
	    varmistaja = 2;
	    GameObject.Find("aani3").audio.Play();
	    }
	    }
	    else if(leveltaso == 5)
	    {
	    
	    if(mytime >= 50 && varmistaja == 0)
	    {
	    varmistaja = 1;
	    rahat pisteet = GameObject.Find("GUI Text").GetComponent<rahat>();
	pisteet.lisaa50();
	pisteet.lisaa50();
	pisteet.lisaa50();
	pisteet.lisaa50();
	GameObject.Find("aani3").audio.Play();
	GameObject.Find("bonusteksti").guiText.text = "200 bonus points";
	    }
	    if(mytime >= 150 && varmistaja == 1)
	    {
	    varmistaja = 2;
	    GameObject.Find("aani3").audio.Play();
	    }
	    }
	}
	}
	
	void kiinnijai() {
	
	// Calling again rereads the level but keeps mytime and varmistaja, so a bonus already paid is
	// not repeated.
	leveltaso = PlayerPrefs.GetInt("levelsave");
	
	kiinnion = 1;
	}
}
