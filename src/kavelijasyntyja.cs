/*
 * Counts "kuoli" messages, and while the count is above zero spawns one uusipoliisi at its own
 * pose every 61 fixed steps, lowering the count each time.
 */
using UnityEngine;

public class kavelijasyntyja : MonoBehaviour {
public GameObject uusipoliisi;
public int luku = 0;
public float mytime = 0.0f;
public void Start(){
}
public void kuoli(){
luku++;
}
public void FixedUpdate () {
if(luku >0){
mytime +=1.0f;
		if(mytime > 60){
		luku--;
		mytime = 0;
	Instantiate (uusipoliisi, transform.position + new Vector3(0, 0, 0 ), transform.rotation);
	}
	}
}
}
