/*
 * Drives a pedestrian that walks a loop of four waypoints, chosen once from one of two sets by
 * whether it stands left or right of x = 800. paikkanumero (1 to 4) picks the current waypoint,
 * and the kohdeon1 to kohdeon4 messages set it. Each fixed step, a pedestrian more than 350 units
 * from destination replaces itself with a fresh copy of vihollinen at the same pose. A hit from
 * any of the three hit messages sets autorikki. That stops the walker, and about fifty steps later
 * it notifies "kavelijasyntyja1" with "kuoli" and destroys itself.
 */
using UnityEngine;

public class kadunmies : MonoBehaviour {
/// <summary>
/// 0 while walking; any hit handler sets it to 1, which halts movement and starts the mytime3
/// removal countdown.
/// </summary>
public int autorikki;
public Transform paikka1;
public Transform paikka2;
public Transform paikka3;
public float etaisyys1 = 0.0f;
public float etaisyys5 = 0.0f;
public Transform paikka4;
public GameObject vihollinen;
/// <summary>
/// Latch that is set when a waypoint is reached and cleared only beyond 50 units, so a single
/// approach advances paikkanumero once.
/// </summary>
public int varmistus;
public Transform destination;
public Transform kohde;
public float mytime3;
public int paikkanumero = 0;
/// <summary>
/// Objects left of x = 800 use "paikka5a" to "paikka5d", the rest use "paikka6a" to "paikka6d".
/// destination prefers the object tagged "kavelija" and falls back to the one tagged "auto".
/// </summary>
public void Start(){
if(transform.position.x < 800){
		paikka1 = GameObject.Find("paikka5a").transform;
		paikka2 = GameObject.Find("paikka5b").transform;
		paikka3 = GameObject.Find("paikka5c").transform;
		paikka4 = GameObject.Find("paikka5d").transform;
}
else{
		paikka1 = GameObject.Find("paikka6a").transform;
		paikka2 = GameObject.Find("paikka6b").transform;
		paikka3 = GameObject.Find("paikka6c").transform;
		paikka4 = GameObject.Find("paikka6d").transform;
}
if(!GameObject.FindGameObjectWithTag("kavelija")){
		destination = GameObject.FindGameObjectWithTag("auto").transform;
	}
	else{
		destination = GameObject.FindGameObjectWithTag("kavelija").transform;
	}
}
/// <summary>
/// The sender calls this right after Instantiate, before the clone's Start has run, so the waypoint
/// lookup is repeated here before paikkanumero is set.
/// </summary>
public void kohdeon1(){
if(transform.position.x < 800){
		paikka1 = GameObject.Find("paikka5a").transform;
		paikka2 = GameObject.Find("paikka5b").transform;
		paikka3 = GameObject.Find("paikka5c").transform;
		paikka4 = GameObject.Find("paikka5d").transform;
}
else{
		paikka1 = GameObject.Find("paikka6a").transform;
		paikka2 = GameObject.Find("paikka6b").transform;
		paikka3 = GameObject.Find("paikka6c").transform;
		paikka4 = GameObject.Find("paikka6d").transform;
}
paikkanumero = 1;
}
public void kohdeon2(){
if(transform.position.x < 800){
		paikka1 = GameObject.Find("paikka5a").transform;
		paikka2 = GameObject.Find("paikka5b").transform;
		paikka3 = GameObject.Find("paikka5c").transform;
		paikka4 = GameObject.Find("paikka5d").transform;
}
else{
		paikka1 = GameObject.Find("paikka6a").transform;
		paikka2 = GameObject.Find("paikka6b").transform;
		paikka3 = GameObject.Find("paikka6c").transform;
		paikka4 = GameObject.Find("paikka6d").transform;
}
paikkanumero = 2;
}
public void kohdeon3(){
if(transform.position.x < 800){
		paikka1 = GameObject.Find("paikka5a").transform;
		paikka2 = GameObject.Find("paikka5b").transform;
		paikka3 = GameObject.Find("paikka5c").transform;
		paikka4 = GameObject.Find("paikka5d").transform;
}
else{
		paikka1 = GameObject.Find("paikka6a").transform;
		paikka2 = GameObject.Find("paikka6b").transform;
		paikka3 = GameObject.Find("paikka6c").transform;
		paikka4 = GameObject.Find("paikka6d").transform;
}
paikkanumero = 3;
}
public void kohdeon4(){
if(transform.position.x < 800){
		paikka1 = GameObject.Find("paikka5a").transform;
		paikka2 = GameObject.Find("paikka5b").transform;
		paikka3 = GameObject.Find("paikka5c").transform;
		paikka4 = GameObject.Find("paikka5d").transform;
}
else{
		paikka1 = GameObject.Find("paikka6a").transform;
		paikka2 = GameObject.Find("paikka6b").transform;
		paikka3 = GameObject.Find("paikka6c").transform;
		paikka4 = GameObject.Find("paikka6d").transform;
}
paikkanumero = 4;
}
/// <summary>
/// All three hit messages have the same effect, so later hits change nothing more.
/// </summary>
public void sinkoosuu5(){
autorikki = 1;
}
public void luotiosuu(){
autorikki = 1;
}
public void autoosuu(){
autorikki = 1;
}
public void FixedUpdate () {
// Looks destination up again after the followed object has been destroyed.
if (destination==null) {
		if(!GameObject.FindGameObjectWithTag("kavelija")){
		destination = GameObject.FindGameObjectWithTag("auto").transform;
	}
	else{
		destination = GameObject.FindGameObjectWithTag("kavelija").transform;
	}
   }
   
etaisyys5=Vector3.Distance(destination.transform.position, transform.position);
// The copy is sent the waypoint before the current one: 2 sends kohdeon1, and 1 wraps to kohdeon4.
// With paikkanumero 0 the copy gets no message. Destroy takes effect only after this step, so the
// code below still runs once.
if(etaisyys5 > 350){
   GameObject clone4 = (GameObject)Instantiate (vihollinen, transform.position, transform.rotation);
   if(paikkanumero == 1){
   clone4.SendMessage("kohdeon4");
   }
   if(paikkanumero == 2){
   clone4.SendMessage("kohdeon1");
   }
   if(paikkanumero == 3){
   clone4.SendMessage("kohdeon2");
   }
   if(paikkanumero == 4){
   clone4.SendMessage("kohdeon3");
   }
   Destroy (gameObject);
   }

if(autorikki == 1){
// Counts fixed steps since the hit, and the walker is removed on the 51st.
mytime3 +=1.0f;
animation.Stop();
if(mytime3 > 50){
GameObject.Find("kavelijasyntyja1").SendMessage("kuoli");
Destroy (gameObject);
}
}

if(autorikki == 0){
if(paikkanumero == 1){
kohde = paikka1.transform;
}
if(paikkanumero == 2){
kohde = paikka2.transform;
}
if(paikkanumero == 3){
kohde = paikka3.transform;
}
if(paikkanumero == 4){
kohde = paikka4.transform;
}

	
etaisyys1=Vector3.Distance(kohde.transform.position, transform.position);
// For example, when paikkanumero is 4 and the walker comes within 30 units, it becomes 5 and wraps
// to 1.
if(etaisyys1 < 30 && varmistus == 0){
varmistus = 1;
paikkanumero +=1;
if(paikkanumero > 4){
paikkanumero = 1;
}
}
if(etaisyys1 > 50){
varmistus = 0;
}

if(autorikki == 0){
// Moves 0.7 units along the facing left by the previous step, then turns toward the waypoint.
transform.Translate(Vector3.forward * 0.7f);
transform.LookAt(kohde.transform.position);
}
}
}
}
