/*
 * Destroys its object on the 771st physics step when mytime starts at 0.
 */
using UnityEngine;

[System.Serializable]
public class savulaskuri : MonoBehaviour
{
    public float mytime;
    void Start () 	{}
	
	void FixedUpdate() {
	    
	mytime += 1;
	    
	if(mytime > 770)
	{
	Destroy(gameObject);
	}
	}
}
