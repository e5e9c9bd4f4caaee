/*
 * Sends the stop message to the object named GUI Text2 whenever this object collides with one
 * tagged poliisi.
 */
using UnityEngine;
[System.Serializable]
public class ajanotto : MonoBehaviour {
 	public int perfectlaps;

    public int onkoosunu;

    public float mytime;

	public void Start () {

	}
	public void OnCollisionEnter (Collision theCollision) {
	if (theCollision.gameObject.tag == "poliisi")
	GameObject.Find("GUI Text2").SendMessage("stop");


	}
}
