/*
 * Does the same reset as kattotutkija, but the car is chosen by the saved "autotaso" value. 1 to 4
 * select "Player(Clone)" to "Player4(Clone)", whose rotation is recorded in Start and restored on
 * every frame of ground contact, along with position (295, 4, 1).
 */
using UnityEngine;

public class kattotutkija2 : MonoBehaviour {
    public bool isgrounded = false;
    public Quaternion paikkaa;
    public int autotaso;
    public void Start () {
    // Read once in Start. A level outside 1 to 4 matches no branch, so Update moves no car but
    // still stops and restarts the timer.
    autotaso = PlayerPrefs.GetInt("autotaso");
    	if(autotaso == 1){
        	paikkaa = GameObject.Find("Player(Clone)").transform.rotation;
        }
        if(autotaso == 2){
        	paikkaa = GameObject.Find("Player2(Clone)").transform.rotation;
        }
        if(autotaso == 3){
        	paikkaa = GameObject.Find("Player3(Clone)").transform.rotation;
        }
        if(autotaso == 4){
        	paikkaa = GameObject.Find("Player4(Clone)").transform.rotation;
        }
    }
 
   public void Update () {
      // Repeats every frame while the flag is set, because only OnTriggerExit clears it.
      if (isgrounded == true) {
      Debug.Log("katolleen");
      if(autotaso == 1){
      GameObject.Find("Player(Clone)").transform.position = new Vector3(295,4f,1);
      GameObject.Find("Player(Clone)").transform.rotation = paikkaa;
      }
      if(autotaso == 2){
      GameObject.Find("Player2(Clone)").transform.position = new Vector3(295,4f,1);
      GameObject.Find("Player2(Clone)").transform.rotation = paikkaa;
      }
      if(autotaso == 3){
      GameObject.Find("Player3(Clone)").transform.position = new Vector3(295,4f,1);
      GameObject.Find("Player3(Clone)").transform.rotation = paikkaa;
      }
      if(autotaso == 4){
      GameObject.Find("Player4(Clone)").transform.position = new Vector3(295,4f,1);
      GameObject.Find("Player4(Clone)").transform.rotation = paikkaa;
      }
      // The timer is restarted for whichever car was reset.
      GameObject.Find("GUI Text2").GetComponent<aika>().stop();
		GameObject.Find("GUI Text2").GetComponent<aika>().start();
      }
   }
 
   public void OnTriggerStay(Collider theCollision) {
      if(theCollision.gameObject.tag == "maa"){
      isgrounded = true;
      }
   }
   public void OnTriggerExit(Collider theCollision) {
      if(theCollision.gameObject.tag == "maa"){
      isgrounded = false;
      }
   }
}
