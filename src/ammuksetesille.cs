/*
 * A click plays this object's audio, moves ammukset to x 0 and aseet and muut to x 1110, then
 * colours itself white and weapons and upit gray.
 */
using UnityEngine;
[System.Serializable]
public class ammuksetesille : MonoBehaviour {
	public void Start () {

	}
	public void OnMouseDown () {audio.Play();



// The position is copied, edited and assigned back because Vector3 is a value type.
Vector3 headpos;
headpos = GameObject.Find("aseet").transform.position;
headpos.x = 1110;
GameObject.Find("aseet").transform.position = headpos;

Vector3 muut;
muut = GameObject.Find("muut").transform.position;
muut.x = 1110;
GameObject.Find("muut").transform.position = muut;

Vector3 ammukset;
ammukset = GameObject.Find("ammukset").transform.position;
ammukset.x = 0;
GameObject.Find("ammukset").transform.position = ammukset;


renderer.material.color = Color.white;
GameObject.Find("weapons").renderer.material.color = Color.gray;
GameObject.Find("upit").renderer.material.color = Color.gray;

}
}
