/*
 * A walker that steps toward "linkku", or its clone, once it is within 80 units. Within 31 units
 * it adds 50 money through rahat.lisaa50, plays "aani3" and removes itself. Any of the three hit
 * messages stops it, and it is destroyed a set number of fixed steps later.
 */
using UnityEngine;

public class matkustaja : MonoBehaviour {
	
	public int autorikki = 0;
	public float etaisyys1;
	public float etaisyys5;
	public Transform destination;
	public float mytime3;
	
	
	// Use this for initialization
	void Start () 
	{
		// If no object is named "linkku", the spawned copy "linkku(Clone)" is used instead.
		if (!GameObject.Find("linkku")){destination = GameObject.Find("linkku(Clone)").transform;}
		else {destination = GameObject.Find("linkku").transform;}
	}
	
	void sinkoosuu5()
	{
		autorikki = 1;
	}
	
	void luotiosuu()
	{
		autorikki = 1;
	}
	void autoosuu()
	{
		autorikki = 1;
	}
	
	void FixedUpdate ()
	{
	
	if(!GameObject.Find("linkku")){destination = GameObject.Find("linkku(Clone)").transform;}
	else {destination = GameObject.Find("linkku").transform;}
	etaisyys5 = Vector3.Distance(destination.transform.position, transform.position);
	
	if(autorikki == 1)
	{
	mytime3 = mytime3 + 1;
	animation.Stop();
	// mytime3 rises by one per fixed step from 0, so the object is destroyed on the 51st step
	// after the hit.
	if (mytime3 > 50) {
	Destroy(gameObject);
	}
	}
	if(autorikki == 0){	
	
if (etaisyys5 < 80){
	
	
animation.Play("walk");
// It moves 2.7 units along the old heading first, and LookAt then re-aims for the next step.
transform.Translate(Vector3.forward * 2.7f);
transform.LookAt(destination.transform.position);


	
	if(etaisyys5 < 31)
	{
		    GameObject.Find ("GUI Text").GetComponent<rahat>().lisaa50();
			
	GameObject.Find ("aani3").audio.Play();
		Destroy(gameObject);
	}
	

	}
	}
	

	}
}
