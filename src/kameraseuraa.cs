/*
 * Moves the camera each frame to follow target at fixed x and z offsets while keeping its own
 * height. yli30, yli70 and alle30 ease that height toward 200, 350 or 70 unless lentaa is set.
 * autoon and poisautosta switch between the car and the walker "kavelija(Clone)". They move
 * on-screen controls in or out by their x position, swap the joystick texture, start or stop a
 * sound, and send "auto" or "kavelija" to police, the taxi and enemies. rahaan hands the camera to
 * FixedUpdate, which pans toward "tehtavaraha(Clone)" for 80 steps and then calls kaynnistakamera1
 * to resume following.
 */
using UnityEngine;

public class kameraseuraa : MonoBehaviour {
public Transform target;
public float distance = 0.0f;
public float distance2 = 0.0f;
public float distance3 = 0.0f;
public int asetaso1;
public int asetaso2;
public int asetaso3;
public float mytime;
/// <summary>
/// 1 lets Update follow target; rahaan and suljekamera1 clear it and kaynnistakamera1 sets it
/// again.
/// </summary>
public int seuraa = 1;
public int rahaannyt;
/// <summary>
/// Set by lensi; afterwards the three height messages no longer move the camera.
/// </summary>
public int lentaa = 0;
public Texture liikkuukuva;
public Texture ajaakuva;
public void Start () {
asetaso1 = PlayerPrefs.GetInt("moottoritaso");
// asetaso2 and asetaso3 decide, in poisautosta, whether the weapon buttons come back on screen.
asetaso2 = PlayerPrefs.GetInt("moottoritaso2");
asetaso3 = PlayerPrefs.GetInt("moottoritaso3");
target = GameObject.Find("kavelija(Clone)").transform;
   }
public void yli30(){
if(lentaa == 0){
	// Each call closes only deltaTime × 0.4 of the gap, so callers must repeat it. At 60 fps,
	// going from 70 toward 200, one call rises about 0.87 units.
	transform.position = new Vector3(transform.position.x, Mathf.Lerp(transform.position.y,200, Time.deltaTime * (40f/100f)), transform.position.z);
}
}
public void yli70(){
if(lentaa == 0){
	transform.position = new Vector3(transform.position.x, Mathf.Lerp(transform.position.y,350, Time.deltaTime * (40f/100f)), transform.position.z);
}
}
public void alle30(){
if(lentaa == 0){
	transform.position = new Vector3(transform.position.x, Mathf.Lerp(transform.position.y,70, Time.deltaTime * (40f/100f)), transform.position.z);
}
}
public void autoon(){
target = GameObject.FindGameObjectWithTag("auto").transform;
Transform kaasupoljin = GameObject.Find("kaasupoljinta").transform;
// GUI elements are hidden by pushing their x to 110.1, far outside the 0 to 1 viewport range, and
// shown with small x values such as 0.1.
kaasupoljin.position = new Vector3(0.1f, kaasupoljin.position.y, kaasupoljin.position.z);
GameObject.Find("LeftJoystick").guiTexture.texture = ajaakuva;
Transform ampuu = GameObject.Find("ampuu").transform;
ampuu.position = new Vector3(110.1f, ampuu.position.y, ampuu.position.z);
Transform aseenvaihto = GameObject.Find("aseenvaihto").transform;
aseenvaihto.position = new Vector3(110.1f, aseenvaihto.position.y, aseenvaihto.position.z);
GameObject.Find("aani").audio.Play();
GameObject[] zombies;
zombies = GameObject.FindGameObjectsWithTag("poliisi");
 
foreach (GameObject zombie in zombies) {
 zombie.SendMessage("auto");
}
GameObject[] zombie2;
zombie2 = GameObject.FindGameObjectsWithTag("auto2");
 
foreach (GameObject zombie in zombie2) {
// Among "auto2" objects, only the one named "taksi1" is told about the switch.
if(zombie.name == "taksi1"){
 zombie.SendMessage("auto");
}
}
GameObject[] zombie3;
zombie3 = GameObject.FindGameObjectsWithTag("vihollisia");
 
foreach (GameObject zombie in zombie3) {
 zombie.SendMessage("auto");
}
}
public void poisautosta(){
	// A single Lerp step toward height 70, not a full move back down.
	transform.position = new Vector3(transform.position.x, Mathf.Lerp(transform.position.y, 70, Time.deltaTime * (40f/100f)), transform.position.z);
	target = GameObject.Find("kavelija(Clone)").transform;
	Transform kaasupoljin = GameObject.Find("kaasupoljinta").transform;
	kaasupoljin.position = new Vector3(110.1f, kaasupoljin.position.y, kaasupoljin.position.z);
	GameObject.Find("LeftJoystick").guiTexture.texture = liikkuukuva;
	GameObject.Find("aani").audio.Stop();
	Transform ampuu2 = GameObject.Find("ampuu2").transform;
	ampuu2.position = new Vector3(11.2f, ampuu2.position.y, ampuu2.position.z);
	GameObject.Find("kavelija(Clone)").SendMessage("alkoi");
	GameObject.Find("aseenvaihto").SendMessage("aseon2");
	// The weapon buttons return only if either saved weapon level is 1. Otherwise they stay at x
	// 110.1, where autoon put them.
	if(asetaso2 == 1 || asetaso3 == 1){
	Transform aseenvaihto = GameObject.Find("aseenvaihto").transform;
	aseenvaihto.position = new Vector3(0.9f, aseenvaihto.position.y, aseenvaihto.position.z);
	Transform ampuu = GameObject.Find("ampuu").transform;
	ampuu.position = new Vector3(0.2f, ampuu.position.y, ampuu.position.z);
	}
	GameObject[] zombies;
zombies = GameObject.FindGameObjectsWithTag("poliisi");
 
foreach (GameObject zombie in zombies) {
 zombie.SendMessage("kavelija");
}
GameObject[] zombie2;
zombie2 = GameObject.FindGameObjectsWithTag("auto2");
 
foreach (GameObject zombie in zombie2) {
if(zombie.name == "taksi1"){
 zombie.SendMessage("kavelija");
}
}
GameObject[] zombie3;
zombie3 = GameObject.FindGameObjectsWithTag("vihollisia");
 
foreach (GameObject zombie in zombie3) {
 zombie.SendMessage("kavelija");
}
}
public void FixedUpdate () {
if(rahaannyt == 1){
mytime +=1.0f;
	// Each fixed step eases x and z toward 70 units short of the money object, closing deltaTime ×
	// 0.9 of the gap. On the 81st step, following resumes.
	transform.position = new Vector3(transform.position.x, transform.position.y, Mathf.Lerp(transform.position.z,GameObject.Find("tehtavaraha(Clone)").transform.position.z-70, Time.deltaTime * (0.9f)));
	transform.position = new Vector3(Mathf.Lerp(transform.position.x,GameObject.Find("tehtavaraha(Clone)").transform.position.x-70, Time.deltaTime * (0.9f)), transform.position.y, transform.position.z);
	if(mytime > 80){
	rahaannyt = 0;
	kaynnistakamera1();
	}
}
}
public void Update () {
	if(seuraa == 1){
		// Height is kept; z and x are set to the target's minus distance and distance3, and then
		// the camera turns to face the target.
		transform.position = new Vector3(transform.position.x, transform.position.y, target.position.z-distance);
		transform.position = new Vector3(target.position.x-distance3, transform.position.y, transform.position.z);
		transform.LookAt(target);
		}
}
/// <summary>
/// Fixes the follow offsets at 36 and 14 and drops the camera to y 40. It retargets to the walker,
/// or, when there is none, to the car's "Driver" child.
/// </summary>
public void lensi(){
lentaa = 1;
distance = 36;
distance2 = -56;
transform.position = new Vector3(transform.position.x, 40, transform.position.z);
distance3 = 14;
if(!GameObject.FindGameObjectWithTag("kavelija")){
		target = GameObject.FindGameObjectWithTag("auto").transform.FindChild("Driver");
	}
	else{
		target = GameObject.FindGameObjectWithTag("kavelija").transform;
	}
}
public void rahaan(){
seuraa = 0;
rahaannyt = 1;
mytime = 0;
}
public void suljekamera1(){
// Stops both following and the money pan, so the camera stays put until kaynnistakamera1.
seuraa = 0;
rahaannyt = 0;
}
public void kaynnistakamera1(){
seuraa = 1;
rahaannyt = 0;
}
}
