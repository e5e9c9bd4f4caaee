/*
 * This object is a pickup that acts only when an auto-tagged object enters its trigger, then
 * destroys itself. Boost 1 plays a sound and spawns voimakentta at target, and 2 calls
 * aika.lisaa10s. Boost 3 spawns tehtavaraha and, once per saved profile, runs a camera sequence
 * and sends stop to every poliisi object.
 */
using UnityEngine;

public class boosttutkija : MonoBehaviour
{
	public int boost;
	public GameObject voimakentta;
	public GameObject tehtavaraha;
	public Transform rahasijainti;
	public int videonaytetty;
	//1 = siniox, 2 = punainen, 3 = suurempaa rahaa 
	
	public  boosttutkija (){
		boost = 1;
	}
	// Use this for initialization
	void  Start (){
		// GetInt returns 0 for a missing key, so on a fresh profile the one-time sequence counts
		// as not yet shown.
		videonaytetty=PlayerPrefs.GetInt("videonaytetty");

	}
	
	void  OnTriggerEnter ( Collider myTrigger  ){
	// Toimii vain autolla
	if(myTrigger.gameObject.tag == "auto") {
			//Sininen
			if (boost ==1) {
				GameObject.Find("aani5").audio.Play();
				Instantiate (voimakentta,GameObject.Find("target").transform.position, GameObject.Find("target").transform.rotation);
			}
			//Punainen
				if (boost ==2) {
				GameObject.Find("aani4").audio.Play();
				((aika)GameObject.Find("GUI Text2").GetComponent(typeof(aika))).lisaa10s();
				}
				//Suurempaa rahaa
				if (boost ==3) {
				GameObject.Find("aani3").audio.Play();
				Instantiate (tehtavaraha, rahasijainti.transform.position + new Vector3(0,6,0), tehtavaraha.transform.rotation);
				//Jos video ei ole kerran nähty, laitetaan se esille nauhana
				if(videonaytetty == 0){
				videonaytetty=1;
				PlayerPrefs.SetInt("videonaytetty",1);
				GameObject.Find("Main Camera").SendMessage ("suljekamera1");	
				GameObject.Find("Main Camera").SendMessage ("suljekamera2");
				GameObject.Find("Main Camera").SendMessage("rahaan");
				GameObject[] poliisi = GameObject.FindGameObjectsWithTag("poliisi");
				for (var i=0; i < poliisi.Length; i++) poliisi[i].SendMessage("stop");
				}
	}							
							// Reached for any boost value on car contact; a value other than 1 to
							// 3 only removes the pickup.
							Destroy (gameObject);
		}
	}
}
