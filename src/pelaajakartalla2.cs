/*
 * Places a player marker on a minimap. Each frame, Update targets the "kavelija"-tagged object if
 * one exists and otherwise the "auto"-tagged one. It then divides that object's world x and z by
 * 2600 to get fractions. OnGUI draws the marker at those fractions of a square a quarter of the
 * screen height wide, matching the map drawn at depth 100.
 */
using UnityEngine;

public class pelaajakartalla2 : MonoBehaviour {

	public Texture2D pelaajakuva;
				
	public Transform target;
	
	
	
	public float pelaajasijaintimaassax;
	
	public float pelaajasijaintimaassaz;
	
	public float pelaajasijaintikartallax;
	
	public float pelaajasijaintikartallaz;
	
	public float pelaajasijaintimaassaxprosentteina;
	
	public float pelaajasijaintimaassazprosentteina;

	// Use this for initialization
	void Start () {

	}
	
	void OnGUI() {
		
		GUI.depth = 0;
		// The z fraction is subtracted from the map's height, so a larger z is drawn higher.
		GUI.Label (new Rect(pelaajasijaintimaassaxprosentteina * Screen.height * 0.25f,Screen.height * 0.25f - (-2 + pelaajasijaintimaassazprosentteina * Screen.height * 0.25f), Screen.width * 0.05f, Screen.height * 0.05f), pelaajakuva);
		
	}	
	
void Update ()
{
    
    
    if(GameObject.FindGameObjectWithTag("kavelija"))
     target = GameObject.FindGameObjectWithTag("kavelija").transform;
    
   if(!GameObject.FindGameObjectWithTag("kavelija"))
     target = GameObject.FindGameObjectWithTag("auto").transform;
    
    
    
	 pelaajasijaintimaassax = target.transform.position.x;
	 // Example: x = 1300 gives 0.5, which places the marker halfway across the map square; x above
	 // 2600 puts it past the map's edge.
	 pelaajasijaintimaassaxprosentteina = pelaajasijaintimaassax / 2600;


	 
	  pelaajasijaintimaassaz = target.transform.position.z;
	  pelaajasijaintimaassazprosentteina = pelaajasijaintimaassaz / 2600;
	

}

}
