using UnityEngine;

public class pommilaskuri : MonoBehaviour {
	
	public float mytime = 500;

	// Use this for initialization
	void Start () {
	
	 GameObject.Find("Driver").SendMessage("kuolematon");
  
           GameObject.FindGameObjectWithTag("auto").SendMessage("kuolematon");
	
	}
	
	void FixedUpdate () {
    
   mytime -= 1;
   
   
   // mytime counts physics steps, and the text shows it divided by 10.
   var Counter = mytime/10;
   
   GameObject.Find("rahatehtavateksti").guiText.text = Counter.ToString ("#.0") + " Time left";
   
   // When time runs out, invulnerability is removed, the mission count is reset, and this timer
   // destroys itself.
   if(mytime < 0)
   {
   
   GameObject.Find("Driver").SendMessage("eikuolematon");
  
           GameObject.FindGameObjectWithTag("auto").SendMessage("eikuolematon");
   
   GameObject.Find("poliisintappoteksti").SendMessage("loppui");
   
   Destroy(gameObject);
   
   	}
	}
}
