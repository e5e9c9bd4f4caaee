using UnityEngine;

[System.Serializable]
public class rahalaskuri : MonoBehaviour
{
    public float mytime = 500f;
    void Start () {

	}
	
	void FixedUpdate() {
	
	// Counts down once per physics step and shows a tenth of mytime; below 0 the text is cleared and
	// the object destroyed.
	mytime -= 1f;
	float timechecker = mytime/10;
	 GameObject.Find("rahatehtavateksti").guiText.text = timechecker.ToString("#.0") + " Time left";
	
	
	if(mytime < 0)
	{
	GameObject.Find("rahatehtavateksti").guiText.text = "";
	Destroy(gameObject);
	}
	}
}
