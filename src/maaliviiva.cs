/*
 * Tracks this object's ground position while a race runs and draws an icon for it on a minimap in
 * the top-left of the screen. kisaalkaa lifts the object to y=1 and sets alkoi to 1, and
 * kisaloppuu drops it to y=-111 and clears alkoi. Update and OnGUI do nothing unless alkoi is 1.
 */
using UnityEngine;

public class maaliviiva : MonoBehaviour {
	
	public Texture2D pelaajakuva;
	public int alkoi;
	public float pelaajasijaintimaassax;
	public float pelaajasijaintimaassaz;
	public float pelaajasijaintikartallax;
	public float pelaajasijaintikartallaz;
	public float pelaajasijaintimaassaxprosentteina;
	public float pelaajasijaintimaassazprosentteina;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if(alkoi==1){
	
	pelaajasijaintimaassax=this.transform.position.x;
	// Dividing by 2600 turns the world coordinate into a fraction of the map, e.g. x=1300 gives
	// 0.5.
	pelaajasijaintimaassaxprosentteina=pelaajasijaintimaassax/2600;
	
	pelaajasijaintimaassaz=this.transform.position.z;
	pelaajasijaintimaassazprosentteina=pelaajasijaintimaassaz/2600;
	
	}
	}
	
	 void OnGUI(){
	
	// The map is a square a quarter of the screen height wide. z is subtracted from that height
	// because GUI y grows downward. E.g. with screen height 800, fractions 0.5 and 0.25 place the
	// icon at (100, 150).
	if(alkoi==1)GUI.Label(new Rect(pelaajasijaintimaassaxprosentteina*Screen.height*.25f,Screen.height*.25f-pelaajasijaintimaassazprosentteina*Screen.height*.25f,Screen.width * 0.03f, Screen.height * 0.03f), pelaajakuva);
	}
	
	void kisaalkaa(){
	transform.position = new Vector3(transform.position.x, 1, transform.position.z);
	alkoi = 1;
	}
	
	void kisaloppuu(){
	transform.position = new Vector3(transform.position.x, -111, transform.position.z);
	alkoi = 0;
	}
}
