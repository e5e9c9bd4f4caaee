/*
 * Moves this object round a loop of four waypoints found by name, paikka1a to paikka1d, turning to
 * face the current one and easing its x and z toward it each frame. suunta holds the current
 * waypoint as 0 to 3 and wraps from 3 back to 0. The distances to all four are recomputed every
 * frame and kept in public fields.
 */
using UnityEngine;


public class havittaja : MonoBehaviour {
	/// <summary>
	/// These are the distances to the four waypoints, refreshed at the top of every Update.
	/// </summary>
	public float etaisyys;
	public float etaisyys2;
	public float etaisyys3;
	public float etaisyys4;
	public Vector3 paikka;
	/// <summary>
	/// With any value outside 0 to 3 no block matches, so the object stays where it is.
	/// </summary>
	public int suunta;
	public Quaternion rotationn;
	public float mytime;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {		
		// Each Find searches the scene by name every frame, and a missing waypoint leaves Find
		// returning null, so reading its transform throws.
		etaisyys = Vector3.Distance(GameObject.Find("paikka1a").transform.position, transform.position);
		etaisyys2 = Vector3.Distance(GameObject.Find("paikka1b").transform.position, transform.position);
		etaisyys3 = Vector3.Distance(GameObject.Find("paikka1c").transform.position, transform.position);
		etaisyys4 = Vector3.Distance(GameObject.Find("paikka1d").transform.position, transform.position);
		// It eases toward the waypoint until within 1 unit; there suunta advances to the next. At
		// exactly 1 unit, neither branch runs.
		if(etaisyys > 1 && suunta == 0){
		transform.LookAt(GameObject.Find("paikka1a").transform.position);
		// Each frame x and z move a deltaTime*0.5 fraction of the gap; y stays as it is.
		var z = Mathf.Lerp(transform.position.z, GameObject.Find("paikka1a").transform.position.z, Time.deltaTime * 0.5f);
		var position2 = transform.position;
		position2.z = z;
		transform.position = position2;
		// At 60 frames per second deltaTime is about 0.0167, so t is about 0.0083, and from 10
		// units away x moves about 0.083 units in that frame.
		var x = Mathf.Lerp(transform.position.x, GameObject.Find("paikka1a").transform.position.x, Time.deltaTime * 0.5f);
		var position = transform.position;
		position.x = x;
		transform.position = position;} else if(etaisyys < 1) {suunta = 1;}
		// The four if statements run in order within one frame, so once suunta advances in the
		// block above, this block can already move toward the next waypoint in the same frame.
		if(etaisyys2 > 1 && suunta == 1){
		transform.LookAt(GameObject.Find("paikka1b").transform.position);
		var z2 = Mathf.Lerp(transform.position.z, GameObject.Find("paikka1b").transform.position.z, Time.deltaTime * 0.5f);
		var position22 = transform.position;
		position22.z = z2;
		transform.position = position22;
		var x2 = Mathf.Lerp(transform.position.x, GameObject.Find("paikka1b").transform.position.x, Time.deltaTime * 0.5f);
		var position3 = transform.position;
		position3.x = x2;
		transform.position = position3;} else if(etaisyys2 < 1) {suunta = 2;}
		if(etaisyys3 > 1 && suunta == 2){
		transform.LookAt(GameObject.Find("paikka1c").transform.position);
		var z3 = Mathf.Lerp(transform.position.z, GameObject.Find("paikka1c").transform.position.z, Time.deltaTime * 0.5f);
		var position23 = transform.position;
		position23.z = z3;
		transform.position = position23;
		var x3 = Mathf.Lerp(transform.position.x, GameObject.Find("paikka1c").transform.position.x, Time.deltaTime * 0.5f);
		var position4 = transform.position;
		position4.x = x3;
		transform.position = position4;} else if(etaisyys3 < 1) {suunta = 3;}
		if(etaisyys4 > 1 && suunta == 3){
		transform.LookAt(GameObject.Find("paikka1d").transform.position);
		var z4 = Mathf.Lerp(transform.position.z, GameObject.Find("paikka1d").transform.position.z, Time.deltaTime * 0.5f);
		var position24 = transform.position;
		position24.z = z4;
		transform.position = position24;
		var x4 = Mathf.Lerp(transform.position.x, GameObject.Find("paikka1d").transform.position.x, Time.deltaTime * 0.5f);
		var position5 = transform.position;
		position5.x = x4;
		// Going back to 0 closes the loop, and the first block, which has already run this frame,
		// picks it up on the next frame.
		transform.position = position5;} else if(etaisyys4 < 1) {suunta = 0;}
		}
}
