/*
 * Applies the saved engine level "moottoritaso" while the cursor is over this object. It moves the
 * matching moottori objects to z=-60, sends a speed message to kaasumerkki, and sets the pitch of
 * the newgamebutton and kaasumerkki audio sources. Levels outside 1 to 4 change nothing. Since
 * this runs in OnMouseOver, the same setup is reapplied on every frame the cursor stays over the
 * object.
 */
using UnityEngine;

public class moottoriresume : MonoBehaviour {
	
	public int moottoritaso;
	public AudioClip otherClip;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnMouseOver(){
	
	// GetInt returns 0 for a missing key, so a fresh save matches no branch.
	moottoritaso = PlayerPrefs.GetInt("moottoritaso");
	
	if(moottoritaso == 1)
	{
	// Only z changes; x and y are read back so the object keeps its other coordinates.
	GameObject.Find("moottori1").transform.position = new Vector3(GameObject.Find("moottori1").transform.position.x, GameObject.Find("moottori1").transform.position.y, -60);
	
	// Each level sends its own speed message to kaasumerkki.
	GameObject.Find ("kaasumerkki").SendMessage("vaihanopeus111");
	
	GameObject.Find("newgamebutton").audio.pitch = .55f;
	
	GameObject.Find ("newgamebutton").audio.volume = .5f;
	
	GameObject.Find ("kaasumerkki").audio.pitch = .55f;
	
	}
	
	if(moottoritaso == 2)
	{
	GameObject.Find("moottori1").transform.position = new Vector3(GameObject.Find("moottori1").transform.position.x, GameObject.Find("moottori1").transform.position.y, -60);
	
	// The levels stack: level 2 moves moottori1 and moottori2.
	GameObject.Find("moottori2").transform.position = new Vector3(GameObject.Find("moottori2").transform.position.x, GameObject.Find("moottori2").transform.position.y, -60);
	
	GameObject.Find ("kaasumerkki").SendMessage("vaihanopeus144");
	
	GameObject.Find("newgamebutton").audio.pitch = .7f;
	
	GameObject.Find ("newgamebutton").audio.volume = .5f;
	
	GameObject.Find ("kaasumerkki").audio.pitch = .77f;
	}
	
	if(moottoritaso == 3)
	{
	// Level 3 moves all three moottori objects.
	GameObject.Find("moottori1").transform.position = new Vector3(GameObject.Find("moottori1").transform.position.x, GameObject.Find("moottori1").transform.position.y, -60);
	
	GameObject.Find("moottori2").transform.position = new Vector3(GameObject.Find("moottori2").transform.position.x, GameObject.Find("moottori2").transform.position.y, -60);
	
	GameObject.Find("moottori3").transform.position = new Vector3(GameObject.Find("moottori3").transform.position.x, GameObject.Find("moottori3").transform.position.y, -60);
	
	GameObject.Find ("kaasumerkki").SendMessage("vaihanopeus222");
	
	GameObject.Find("newgamebutton").audio.pitch = .85f;
	
	GameObject.Find ("newgamebutton").audio.volume = .5f;
	
	// Levels 3 and 4 share this pitch of 2.2, up from 0.55 at level 1 and 0.77 at level 2.
	GameObject.Find ("kaasumerkki").audio.pitch = 2.2f;
	}
	
	if(moottoritaso == 4)
	{
	// Level 4 moves only moottori3.
	GameObject.Find("moottori3").transform.position = new Vector3(GameObject.Find("moottori3").transform.position.x, GameObject.Find("moottori3").transform.position.y, -60);
	
	GameObject.Find ("kaasumerkki").SendMessage("vaihanopeus244");
	
	GameObject.Find("newgamebutton").audio.pitch = .85f;
	
	GameObject.Find ("newgamebutton").audio.volume = .5f;
	
	GameObject.Find ("kaasumerkki").audio.pitch = 2.2f;
	// Level 4 is the only level that replaces kaasumerkki's clip, with otherClip from the
	// inspector.
	GameObject.Find ("kaasumerkki").audio.clip = otherClip;
	}
	
	}
	
}
