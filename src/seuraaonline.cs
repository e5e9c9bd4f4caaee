/*
 * Keeps this object at a fixed offset from the player clone chosen by the saved "autotaso" level.
 * Start reads the level once. Update copies that clone's position minus distance3, distance2 and
 * distance on x, y and z.
 */
using UnityEngine;

[System.Serializable]
public class seuraaonline : MonoBehaviour
{
    /// <summary>
    /// Subtracted from the clone's z; distance2 and distance3 do the same for y and x.
    /// </summary>
    public float distance;
    public float distance2;
    public float distance3;
    public int autotaso = 1;
    void Start () {

    // Read only here, so a level saved later takes effect on the next load. A missing key gives 0.
    autotaso = PlayerPrefs.GetInt("autotaso");
	}
	
	void Update () {
	
	// Both 0 and 1 follow "Player(Clone)". Levels 2 to 4 follow "Player2(Clone)" to
	// "Player4(Clone)". Other values leave the object where it is.
	if(autotaso == 1 || autotaso == 0)
	{
	// For example, a clone at (100, 5, 200) with distance 10, distance2 -3 and distance3 0 puts
	// this object at (100, 8, 190).
	float distancex = GameObject.Find("Player(Clone)").transform.position.z - distance;
 	Vector3 position = transform.position;
 	position.z = distancex;
 	// Each axis is written back separately, so the other two axes keep their values until their
 	// own step.
 	transform.position = position;
	
	float distancex2 = GameObject.Find("Player(Clone)").transform.position.y - distance2;
 	Vector3 position2 = transform.position;
 	position2.y = distancex2;
 	transform.position = position2;
	
	 float distancex3 = GameObject.Find("Player(Clone)").transform.position.x - distance3;
 	Vector3 position3 = transform.position;
 	position3.x = distancex3;
 	transform.position = position3;
	
	}
	else if(autotaso == 2)
	{
	float distancex = GameObject.Find("Player2(Clone)").transform.position.z - distance;
 	Vector3 position = transform.position;
 	position.z = distancex;
 	transform.position = position;
	
	float distancex2 = GameObject.Find("Player2(Clone)").transform.position.y - distance2;
 	Vector3 position2 = transform.position;
 	position2.y = distancex2;
 	transform.position = position2;
	
	 float distancex3 = GameObject.Find("Player2(Clone)").transform.position.x - distance3;
 	Vector3 position3 = transform.position;
 	position3.x = distancex3;
 	transform.position = position3;
	
	}
	else if(autotaso == 3)
	{
	float distancex = GameObject.Find("Player3(Clone)").transform.position.z - distance;
 	Vector3 position = transform.position;
 	position.z = distancex;
 	transform.position = position;
	
	float distancex2 = GameObject.Find("Player3(Clone)").transform.position.y - distance2;
 	Vector3 position2 = transform.position;
 	position2.y = distancex2;
 	transform.position = position2;
	
	 float distancex3 = GameObject.Find("Player3(Clone)").transform.position.x - distance3;
 	Vector3 position3 = transform.position;
 	position3.x = distancex3;
 	transform.position = position3;
	
	}
	else if(autotaso == 4)
	{
	float distancex = GameObject.Find("Player4(Clone)").transform.position.z - distance;
 	Vector3 position = transform.position;
 	position.z = distancex;
 	transform.position = position;
	
	float distancex2 = GameObject.Find("Player4(Clone)").transform.position.y - distance2;
 	Vector3 position2 = transform.position;
 	position2.y = distancex2;
 	transform.position = position2;
	
	 float distancex3 = GameObject.Find("Player4(Clone)").transform.position.x - distance3;
 	Vector3 position3 = transform.position;
 	position3.x = distancex3;
 	transform.position = position3;
	
	}
	}
}
