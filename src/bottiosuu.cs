/*
 * Tracks damage for a vehicle. Each luotiosuu call removes one of three health points, and below 1
 * it wrecks: both tires get tormaa, this object gets hajosi, and poly2 spawns 2 units above. A car
 * impact faster than 80 relative speed wrecks it the same way, and touching the pedestrian while
 * onkopoliisi is 1 runs the caught sequence.
 */
using UnityEngine;

public class bottiosuu : MonoBehaviour
{
	public float mytime;
	public int paalla;
	public int nopeus;
	public int varmuuss;
	public int onkopoliisi;
	public int alkokopeli2;
	public int health;
	public GameObject poly2;
	public int HitFlag;
	public AudioClip click;
	
	public  bottiosuu (){
		paalla = 1;
		health = 3;
	}
	// Use this for initialization
	void  Start (){
		
	}
	public void luotiosuu(){
		health--;
	if(health < 1){
			transform.FindChild("Tire_Front").SendMessage("tormaa");
			transform.FindChild("Tire_Rear").SendMessage("tormaa");
			gameObject.SendMessage("hajosi");
			Instantiate (poly2, transform.position + new Vector3(0,2,0), transform.rotation);
		}
	}
	public void kuolematon(){
		paalla = 0;
	}
	public void eikuolematon(){
		paalla = 1;
	}
	
	public void alle10(){
		nopeus = 0;
	}
	
	public void yli10(){
		nopeus = 1;
	}
	
	public void pelialkoiny2(){
		alkokopeli2=1;
	}
	void  OnCollisionEnter ( Collision collision  ){
        // Frees the pedestrian's rigidbody constraints, shows the caught text with the saved
        // level, moves sakko into view, and messages the camera and the kill counter text.
        if (collision.gameObject.tag == "kavelija" && onkopoliisi == 1 ) { 
				GameObject.Find("GUI Text2").SendMessage("stop");
				GameObject.FindGameObjectWithTag("kavelija").rigidbody.constraints = RigidbodyConstraints.None;
				GameObject.Find ("leveltekstilopus").guiText.text = "Caught!!!" + " Level:" + PlayerPrefs.GetInt("levelsave").ToString();
				GameObject.Find("sakko").transform.position = new Vector3(0.5F,0.5F,0); 
				GameObject.Find("Main Camera").SendMessage("lensi");
				GameObject.Find("poliisintappoteksti").SendMessage("naytatapot");

			}

	if(collision.gameObject.tag == "auto") {
			// relativeVelocity is the difference between the two bodies' velocities, so the car's
			// own speed counts toward the threshold.
			if(collision.relativeVelocity.magnitude > 80){
			transform.FindChild("Tire_Front").SendMessage("tormaa");
			transform.FindChild("Tire_Rear").SendMessage("tormaa");
			gameObject.SendMessage("hajosi");
			Instantiate (poly2, transform.position + new Vector3(0,2,0), transform.rotation);
			}
		}
	}
	
}
