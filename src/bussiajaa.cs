/*
 * Drives an AI vehicle around four waypoints found by name, moving 2.2 units per physics step
 * toward the current one. Other objects message it to set a starting waypoint, retarget the
 * tracked player object, take over control, or mark it broken. Beyond 350 units from the tracked
 * pedestrian or car it spawns a replacement and destroys itself. Once broken it stops, and after a
 * countdown it notifies both spawners and the score text and destroys itself.
 */
using UnityEngine;

public class bussiajaa : MonoBehaviour
{
	public float etaisyys1;
	public float etaisyys5;
	public Transform paikka1;
	public Transform paikka2;
	public Transform paikka3;
	public Transform paikka4;
	public Transform CurrentTarget;
	public int varmistus;
	public GameObject vihollinen;
	public int paikkanumero;
	public Transform destination;
	public Vector3 paikka;
	public int suunta;
	public int autorikki;
	public int onkokuskia;
	public int health;
	public int HitCount;
	public float mytime3;
	public Quaternion rotationn;
	public GameObject SmokePrefab;
	public float mytime;
	
	public  bussiajaa (){
		suunta = 1;
		// With health starting at 3, three luotiosuu hits break the vehicle.
		health = 3;
	}
	// Use this for initialization
	void  Start (){

		paikka1 = GameObject.Find("paikka7a").transform;	
		paikka2 = GameObject.Find("paikka7b").transform;		
		paikka3 = GameObject.Find("paikka7c").transform;
		paikka4 = GameObject.Find("paikka7d").transform;
		//jos pelissä ei ole kavelijaa, lähtee wanted tason boossi ajamaan pelaajan autoa vastaan
	if(!GameObject.FindGameObjectWithTag("kavelija")){
		// The pedestrian takes priority, and the car is used only when no kavelija-tagged object
		// exists.
		destination = GameObject.FindGameObjectWithTag("auto").transform;
		} else {
		destination = GameObject.FindGameObjectWithTag("kavelija").transform;
		}

	}
	
	void sinkoosuu4(){
		Destroy(GetComponent(typeof(taksi1ajaa)));
	}
	
	void luotiosuu4(){
		Destroy(GetComponent(typeof(taksi1ajaa)));
	}
	
	/// <summary>
	/// Each SelectRoutePointN finds the same four waypoints again and sets the index to N; a
	/// replacement car receives one of these by message.
	/// </summary>
	void SelectRoutePoint1(){
		paikka1 = GameObject.Find("paikka7a").transform;	
		paikka2 = GameObject.Find("paikka7b").transform;		
		paikka3 = GameObject.Find("paikka7c").transform;
		paikka4 = GameObject.Find("paikka7d").transform;
		paikkanumero=1;
	}
	void SelectRoutePoint2(){
		paikka1 = GameObject.Find("paikka7a").transform;	
		paikka2 = GameObject.Find("paikka7b").transform;		
		paikka3 = GameObject.Find("paikka7c").transform;
		paikka4 = GameObject.Find("paikka7d").transform;
		paikkanumero=2;
	}
	
	void SelectRoutePoint3(){
		paikka1 = GameObject.Find("paikka7a").transform;	
		paikka2 = GameObject.Find("paikka7b").transform;		
		paikka3 = GameObject.Find("paikka7c").transform;
		paikka4 = GameObject.Find("paikka7d").transform;
		paikkanumero=3;
	}
	
	void SelectRoutePoint4(){
		paikka1 = GameObject.Find("paikka7a").transform;	
		paikka2 = GameObject.Find("paikka7b").transform;		
		paikka3 = GameObject.Find("paikka7c").transform;
		paikka4 = GameObject.Find("paikka7d").transform;
		paikkanumero=4;
	}
		
	void autossa2(){
		onkokuskia =1;
		Destroy(GetComponent(typeof(bussiajaa)));
	}
	
	void hajosi(){
		autorikki=1;
	}
	
	void auto(){
	destination = GameObject.FindGameObjectWithTag("auto").transform;
	}	
	
	void kavelija(){
	destination = GameObject.FindGameObjectWithTag("kavelija").transform;
	}
	public void luotiosuu(){
		health--;
		// The autorikki check lets the wreck run once: hajosi, sent synchronously to this object,
		// sets autorikki to 1 before any later hit.
		if(health < 1 && autorikki == 0){
			transform.FindChild("TireFR").SendMessage("tormaa");
			transform.FindChild("TireFL").SendMessage("tormaa");
			gameObject.SendMessage("hajosi");
			Instantiate (SmokePrefab, transform.position + new Vector3(0,2,0), transform.rotation);
		}
	}
	void  FixedUpdate (){
		//jos tekis ei ole ohjattava auto näkyy niin meitä kohdellaan wanted level 5 autona
		if(destination == null){
		if(!GameObject.FindGameObjectWithTag("kavelija")){
		destination = GameObject.FindGameObjectWithTag("auto").transform;
		} else {
		destination = GameObject.FindGameObjectWithTag("kavelija").transform;
		}
		}
		etaisyys5 = Vector3.Distance(destination.transform.position, transform.position);
		//Jos ratsut liian kaukana nii spawnataan uus, tämä jottei game lag
		if (etaisyys5 > 350){
			GameObject AIcar;
			AIcar = (GameObject)Instantiate (vihollinen, transform.position, transform.rotation);
			// The replacement gets the previous index, wrapping 1 to 4: with paikkanumero 3 it
			// receives SelectRoutePoint2 and heads to waypoint 2.
			if(paikkanumero ==1){
				AIcar.SendMessage("SelectRoutePoint4");
				}
				if(paikkanumero ==2){
				AIcar.SendMessage("SelectRoutePoint1");
				}
				if(paikkanumero ==3) {
				AIcar.SendMessage("SelectRoutePoint2");
				}
				if(paikkanumero ==4) {
				AIcar.SendMessage("SelectRoutePoint3");
				}
			Destroy (gameObject);
		}
	if(autorikki == 1){
		mytime3 += 1;
		// Counts physics steps after breaking, so removal happens on the 51st step.
		if(mytime3 > 50){
			GameObject.Find("taksisyntyja1").SendMessage("kuoli");
			GameObject.Find("taksisyntyja2").SendMessage("kuoli");
			GameObject.Find("GUI Text").SendMessage("lisaa50");
			Destroy (gameObject);
		}
	}
	//liikutaan jos auto ei ole rikki ja autossa ei ole ketään
		if(autorikki == 0 && onkokuskia ==0 ) {
			//vaihdetaan pistettä itseen
		if (paikkanumero == 1 ) CurrentTarget=paikka1;
		if (paikkanumero == 2 ) CurrentTarget=paikka2;
		if (paikkanumero == 3 ) CurrentTarget=paikka3;
		if (paikkanumero == 4 ) CurrentTarget=paikka4;
		etaisyys1 = Vector3.Distance(CurrentTarget.transform.position, transform.position);
				// Within 20 units the index advances once and wraps from 4 to 1; varmistus stays 1
				// until the car is more than 50 away, so staying near a point cannot skip the next
				// one.
				if(etaisyys1 < 20 && varmistus == 0)
		{
			varmistus = 1;
			paikkanumero++;
			if(paikkanumero > 4){		
			paikkanumero = 1;
			}	
		}
		if(etaisyys1 > 50)
		{
			varmistus = 0;
		}
		//liikutaan
		if(autorikki == 0){
		// Moves along the heading left from the previous step, then turns toward the target.
		transform.Translate(Vector3.forward * (2.2F));
		transform.LookAt(CurrentTarget.transform.position);
		}					
}
	}
}
