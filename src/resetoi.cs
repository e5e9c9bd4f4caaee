/*
 * After a ruudulle message, shows the distance between the "auto"-tagged object and its "Driver"
 * child for 80 physics steps. It then freezes that text and moves this object to (0.5, 0.5, 0). A
 * click loads scene 3.
 */
using UnityEngine;

[System.Serializable]
public class resetoi : MonoBehaviour
{
    public int ratasave;
    public int lapion;
    public int autotaso = 1;
     public int ruudullenyt;
     public float mytime;
     public int varmistus;
    void Start () {
	
	}
	
	void ruudulle() {
	
	ruudullenyt = 1;
	
	}
	
	void FixedUpdate() {
	
	if(ruudullenyt == 1)
	{
	// The distance is divided by 5, so 50 units shows as 10.
	if(varmistus == 0)
	GameObject.Find("voimateksti").guiText.text = "Distance to car: " + (Vector3.Distance(GameObject.FindGameObjectWithTag("auto").transform.FindChild("Driver").transform.position, GameObject.FindGameObjectWithTag("auto").transform.position)/5).ToString("#") + " Meters";
	
	mytime += 1;
	if(mytime > 80)
	{
	varmistus = 1;
	
	transform.position = new Vector3(0.5f,0.5f,0f);
	}
	}
	}
	
	void OnMouseDown() {
	
	
	Application.LoadLevel(3);
	}
}
