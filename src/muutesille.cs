/*
 * A tab that shows the "muut" panel. On click it plays its sound, moves "aseet" and "ammukset" to
 * x=1110 and "muut" to x=0, turns itself white and turns the weapons and ammos tabs gray.
 */
using UnityEngine;

public class muutesille : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	void OnMouseDown () {
		audio.Play();
		// Only x changes on each panel; y and z are read back unchanged.
		GameObject.Find("aseet").transform.position = new Vector3(1110, GameObject.Find("aseet").transform.position.y, GameObject.Find("aseet").transform.position.z);
		GameObject.Find("ammukset").transform.position = new Vector3(1110, GameObject.Find("ammukset").transform.position.y, GameObject.Find("ammukset").transform.position.z);
		GameObject.Find("muut").transform.position = new Vector3(0, GameObject.Find("muut").transform.position.y, GameObject.Find("muut").transform.position.z);
		this.renderer.material.color = Color.white;
		GameObject.Find ("weapons").renderer.material.color = Color.gray;
		GameObject.Find ("ammos").renderer.material.color = Color.gray;
	}
}
