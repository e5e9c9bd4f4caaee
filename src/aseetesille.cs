/*
 * Start colours this object white. A click plays its audio, brings aseet to x 0 and moves muut and
 * ammukset to x 1110, then grays ammos and upit, mirroring the ammo button.
 */
using UnityEngine;
[System.Serializable]
public class aseetesille : MonoBehaviour {

	public void Start () {
	renderer.material.color = Color.white;
	}



	public void OnMouseDown () {audio.Play();



Vector3 headpos2;
headpos2 = GameObject.Find("aseet").transform.position;
headpos2.x = 0;
GameObject.Find("aseet").transform.position = headpos2;

Vector3 headpos;
headpos = GameObject.Find("muut").transform.position;
headpos.x = 1110;
GameObject.Find("muut").transform.position = headpos;


Vector3 headpos4;
headpos4 = GameObject.Find("ammukset").transform.position;
headpos4.x = 1110;
GameObject.Find("ammukset").transform.position = headpos4;

renderer.material.color = Color.white;

GameObject.Find("ammos").renderer.material.color = Color.gray;
GameObject.Find("upit").renderer.material.color = Color.gray;
}
}
