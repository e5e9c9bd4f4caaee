using UnityEngine;

[System.Serializable]
public class rahalaskuri : MonoBehaviour
{
    public float mytime = 500f;
    void Start () {

	}
	
	void FixedUpdate() {
	
	// Ticks once per physics step; 500 steps shows 50.0 and the text is cleared before the object
	// is destroyed.
	mytime -= 1f;
	float timechecker = mytime/10;
	 GameObject.Find("rahatehtavateksti").guiText.text = "" + (timechecker.ToString("#.0") + " Time left");
	
	
	if(mytime < 0)
	{
	GameObject.Find("rahatehtavateksti").guiText.text = "";
	Destroy(gameObject);
	}
	}
}
