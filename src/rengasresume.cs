/*
 * While the pointer is over this object, reads "rengastaso" from PlayerPrefs and pushes the
 * matching "rengas" objects to z -60. It then sends a message named after one of them to both
 * "oikeemerkki" and "vasenmerkki".
 */
using UnityEngine;

[System.Serializable]
public class rengasresume : MonoBehaviour
{
    public int rengastaso;
    void Start () {

	}
	
	void Update () {
	}
	
	void OnMouseOver() {
	 // A missing key reads as 0. Like any value above 7, it matches no branch.
	 rengastaso = PlayerPrefs.GetInt("rengastaso");
	
	 if(rengastaso == 1)
	 {
	 
 	
	Vector3 sijainti = GameObject.Find("rengas1").transform.position;
	// Only z changes; x and y keep their scene values.
	sijainti.z = -60;
	GameObject.Find("rengas1").transform.position = sijainti;
	// SendMessage requires a receiver by default, so each target object needs a method with this
	// name or Unity logs an error.
	GameObject.Find("oikeemerkki").SendMessage("rengas1");
	GameObject.Find("vasenmerkki").SendMessage("rengas1");
	 }
	else if(rengastaso == 2)
	{
 	
	// Level 2 moves "rengas1" and "rengas2" and sends "rengas2".
	Vector3 sijainti = GameObject.Find("rengas1").transform.position;
	sijainti.z = -60;
	GameObject.Find("rengas1").transform.position = sijainti;
	
 	
	Vector3 sijainti2 = GameObject.Find("rengas2").transform.position;
	sijainti2.z = -60;
	GameObject.Find("rengas2").transform.position = sijainti2;
	GameObject.Find("oikeemerkki").SendMessage("rengas2");
	GameObject.Find("vasenmerkki").SendMessage("rengas2");
	}
	else if(rengastaso == 3)
	{
 	
	// Levels 3 and 4 are identical: all three objects move and "rengas3" is sent.
	Vector3 sijainti = GameObject.Find("rengas1").transform.position;
	sijainti.z = -60;
	GameObject.Find("rengas1").transform.position = sijainti;
	
 	
	Vector3 sijainti2 = GameObject.Find("rengas2").transform.position;
	sijainti2.z = -60;
	GameObject.Find("rengas2").transform.position = sijainti2;
	
 	
	Vector3 sijainti3 = GameObject.Find("rengas3").transform.position;
	sijainti3.z = -60;
	GameObject.Find("rengas3").transform.position = sijainti3;
	GameObject.Find("oikeemerkki").SendMessage("rengas3");
	GameObject.Find("vasenmerkki").SendMessage("rengas3");
	}
	else if(rengastaso == 4)
	{
 	
	Vector3 sijainti = GameObject.Find("rengas1").transform.position;
	sijainti.z = -60;
	GameObject.Find("rengas1").transform.position = sijainti;
	
 	
	Vector3 sijainti2 = GameObject.Find("rengas2").transform.position;
	sijainti2.z = -60;
	GameObject.Find("rengas2").transform.position = sijainti2;
	
 	
	Vector3 sijainti3 = GameObject.Find("rengas3").transform.position;
	sijainti3.z = -60;
	GameObject.Find("rengas3").transform.position = sijainti3;
	GameObject.Find("oikeemerkki").SendMessage("rengas3");
	GameObject.Find("vasenmerkki").SendMessage("rengas3");
	}
	else if(rengastaso == 5)
	{
 	
	// Levels 5 to 7 are identical. They move only "rengas3", leaving "rengas1" and "rengas2" where
	// they are.
	Vector3 sijainti3 = GameObject.Find("rengas3").transform.position;
	sijainti3.z = -60;
	GameObject.Find("rengas3").transform.position = sijainti3;
	GameObject.Find("oikeemerkki").SendMessage("rengas3");
	GameObject.Find("vasenmerkki").SendMessage("rengas3");
	}
	else if(rengastaso == 6)
	{
 	
	Vector3 sijainti3 = GameObject.Find("rengas3").transform.position;
	sijainti3.z = -60;
	GameObject.Find("rengas3").transform.position = sijainti3;
	GameObject.Find("oikeemerkki").SendMessage("rengas3");
	GameObject.Find("vasenmerkki").SendMessage("rengas3");
	}
	else if(rengastaso == 7)
	{
 	
	Vector3 sijainti3 = GameObject.Find("rengas3").transform.position;
	sijainti3.z = -60;
	GameObject.Find("rengas3").transform.position = sijainti3;
	GameObject.Find("oikeemerkki").SendMessage("rengas3");
	GameObject.Find("vasenmerkki").SendMessage("rengas3");
	}
}
}
