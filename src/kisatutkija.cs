/*
 * Race start lights: while a car tagged "auto" stays in the trigger, mytime counts up. The lights
 * show kuva3 first, kuva2 after 20 and kuva1 after 40. From then on the sound plays and
 * "kisaalkaa" and "kisaanyt" go out on every callback while the car stays.
 */
using UnityEngine;

public class kisatutkija : MonoBehaviour {
public float mytime = 0.0f;
public Texture kuva1;
public Texture kuva2;
public Texture kuva3;
public Texture kuva4;
public int alkoi = 0;

public void Start () {

}
public void OnTriggerStay(Collider collision) {
	if(collision.gameObject.tag == "auto"){
		// OnTriggerStay fires once per physics step for each overlapping collider, so mytime
		// counts steps. At exactly 20, neither texture branch runs.
		mytime +=1.0f;
		if(mytime < 20){
		GameObject.Find("valot").guiTexture.texture = kuva3;
		Transform valot = GameObject.Find("valot").transform;
		valot.position = new Vector3(0.5f, valot.position.y, valot.position.z);
		}
		if(mytime > 20){
		GameObject.Find("valot").guiTexture.texture = kuva2;
		}
		if(mytime > 40){
		GameObject.Find("valot").guiTexture.texture = kuva1;
		GameObject.Find("Main Camera").audio.Play();
		GameObject.Find("maali").SendMessage("kisaalkaa");
		GameObject.Find("kisaauto").SendMessage("kisaanyt");
		alkoi = 1;
		}
	}
}
public void OnTriggerExit(Collider collision) {
	if(collision.gameObject.tag == "auto"){
		// A car leaving resets the countdown and hides the lights; the trigger is removed once a
		// race has begun.
		mytime = 0;
		Transform valot = GameObject.Find("valot").transform;
		valot.position = new Vector3(110.5f, valot.position.y, valot.position.z);
		GameObject.Find("valot").guiTexture.texture = kuva4;
		if(alkoi==1){
		Destroy (gameObject);
	}
	}
}
}
