/*
 * Destroys its object on the sixth physics step when mytime starts at 0.
 */
using UnityEngine;

[System.Serializable]
public class rajahyslaskuri : MonoBehaviour
{
    public float mytime;
    void Start () {

	}
	
	void FixedUpdate() {
	    
	mytime += 1;
	    
	if(mytime > 5)
	{
	Destroy(gameObject);
	}
	}
}
