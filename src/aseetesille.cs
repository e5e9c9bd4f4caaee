using UnityEngine;
[System.Serializable]
public class aseetesille : MonoBehaviour {

	public void Start () {
	// Starts white, so this is the tab shown as active at load.
	renderer.material.color = Color.white;
	}



	public void OnMouseDown () {audio.Play();
	float etaisyys5;



Vector3 headpos2;
// Shows aseet at x = 0 and moves muut and ammukset to 1110. The other two tab buttons turn grey.
headpos2 = GameObject.Find("aseet").transform.position;
etaisyys5 = 0;
headpos2.x = etaisyys5;
GameObject.Find("aseet").transform.position = headpos2;

Vector3 headpos;
headpos = GameObject.Find("muut").transform.position;
float etaisyys;
etaisyys = 1110;
headpos.x = etaisyys;
GameObject.Find("muut").transform.position = headpos;


Vector3 headpos4;
headpos4 = GameObject.Find("ammukset").transform.position;
float etaisyys4;
etaisyys4 = 1110;
headpos4.x = etaisyys4;
GameObject.Find("ammukset").transform.position = headpos4;

renderer.material.color = Color.white;

GameObject.Find("ammos").renderer.material.color = Color.gray;
GameObject.Find("upit").renderer.material.color = Color.gray;
}
}
