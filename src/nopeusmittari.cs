using UnityEngine;

public class nopeusmittari : MonoBehaviour {
	
	public GUIText velocityMeter;
	public int mittari1;
	public int mittari2;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The format string applies to each velocity component, so all three are shown as whole
		// numbers.
		velocityMeter.text = rigidbody.velocity.ToString("#0");
	}
}
