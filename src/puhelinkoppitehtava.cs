/*
 * Works as a trigger zone: when an object tagged "auto" or "kavelija" enters, it shows a "Destroy
 * minimap target" hint and, if no "rikollinen(Clone)" object exists, stops this object's audio and
 * spawns vihollinen at one of nine fixed map points. Update keeps onjo in step with the scene,
 * OnTriggerEnter reads it so a second copy is not spawned, and FixedUpdate clears the hint a set
 * number of steps later.
 */
using UnityEngine;

[System.Serializable]
public class puhelinkoppitehtava : MonoBehaviour
{
    public GameObject vihollinen;
    
    public int randomnumero = 1;
    /// <summary>
    /// 1 while an object named "rikollinen(Clone)" exists and 0 otherwise, as of the last Update.
    /// </summary>
    public int onjo;
    
    public int nayttaa;
    public float mytime;
    void Start () {
	
	}
	
	void Update () {
	 if(GameObject.Find("rikollinen(Clone)"))
	onjo = 1; else onjo = 0;
	}
	
	void OnTriggerEnter (Collider collision) {
	    if(collision.gameObject.tag == "auto" || collision.gameObject.tag == "kavelija")
	    {
	    nayttaa = 1;
	    // Restarting the count means each new entry keeps the hint up for a full interval again.
	    mytime = 0;
	    GameObject.Find("kisateksti3").guiText.text = "Destroy minimap target";
	 if(onjo == 0)   
	{
	    audio.Stop();
	// Random.Range with ints excludes the upper bound, so this yields 1 to 9, one spawn point each.
	randomnumero = Random.Range(1,10);	
	
	if(randomnumero == 1)
	{
	
	    Instantiate(vihollinen, new Vector3(-44f, 0.5f, 979f), transform.rotation);	
	}
	else if(randomnumero == 2)
	{
	   Instantiate(vihollinen, new Vector3(-75f, 0.5f, 1572f), transform.rotation);	
	}
	else if(randomnumero == 3)
	{
	   Instantiate(vihollinen, new Vector3(291f, 0.5f, 1944f), transform.rotation);	
	}
	else if(randomnumero == 4)
	{
	    Instantiate(vihollinen, new Vector3(971f, 0.5f, 1949f), transform.rotation);	
	}
	else if(randomnumero == 5)
	{
	   Instantiate(vihollinen, new Vector3(866f, 0.5f, 753f), transform.rotation);	
	}
	else if(randomnumero == 6)
	{
	    Instantiate(vihollinen, new Vector3(1341f, 0.5f, 762f), transform.rotation);	
	}
	else if(randomnumero == 7)
	{
	    Instantiate(vihollinen, new Vector3(1225f, 0.5f, 1052f), transform.rotation);	
	}
	else if(randomnumero == 8)
	{
	    Instantiate(vihollinen, new Vector3(1983f, 0.5f, 1682f), transform.rotation);	
	}
	else
	{
	    // Reached only when randomnumero is 9.
	    Instantiate(vihollinen, new Vector3(1872f, 0.5f, 1080f), transform.rotation);	
	}
	}
	}
	}
	
	/// <summary>
	/// Counts physics steps, not seconds; the hint clears 51 steps after each trigger.
	/// </summary>
	void FixedUpdate() {
	 if(nayttaa == 1)
	{
	mytime += 1;
	    
	if(mytime > 50)
	{
	GameObject.Find("kisateksti3").guiText.text = "";
	}
	}
	}
}
