/*
 * While this trigger overlaps anything tagged "maa", each frame puts the object named "auto" back
 * at (295, 4, 1) with the rotation recorded in Start, and stops and restarts the aika timer on
 * "GUI Text2".
 */
using UnityEngine;

public class kattotutkija : MonoBehaviour {
    public bool isgrounded = false;
    public Quaternion paikkaa;
    public void Start () {
        paikkaa = GameObject.Find("auto").transform.rotation;
    }
 
   public void Update () {
      if (isgrounded == true) {
      Debug.Log("katolleen");
      GameObject.Find("auto").transform.position = new Vector3(295,4f,1);
      GameObject.Find("auto").transform.rotation = paikkaa;
      GameObject.Find("GUI Text2").GetComponent<aika>().stop();
		GameObject.Find("GUI Text2").GetComponent<aika>().start();
      }
   }
 
   public void OnTriggerStay(Collider theCollision) {
      if(theCollision.gameObject.tag == "maa"){
      // Stays true until OnTriggerExit, so the reset repeats every frame while contact lasts.
      isgrounded = true;
      }
   }
   public void OnTriggerExit(Collider theCollision) {
      if(theCollision.gameObject.tag == "maa"){
      isgrounded = false;
      }
   }
}
