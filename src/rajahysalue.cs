/*
 * Pushes colliding objects away: each matching kind gets its own message and the same explosion
 * force from this object's position.
 */
using UnityEngine;

[System.Serializable]
public class rajahysalue : MonoBehaviour
{
    void Start () {

	}
	
	void OnCollisionEnter (Collision collision) {
	    
	    
	// The "poliisi" tag is checked first, so it takes precedence over the "taksi1" name and the
	// "auto2" tag.
	if(collision.gameObject.tag == "poliisi")
	{
	collision.gameObject.SendMessage("sinkoosuu");
	collision.gameObject.rigidbody.AddExplosionForce(250000, transform.position, 20000, 30000);
	}
	else if(collision.gameObject.name == "taksi1" || collision.gameObject.name == "taksi1(Clone)")
	{
	collision.gameObject.SendMessage("sinkoosuu3");
	collision.gameObject.rigidbody.AddExplosionForce(250000, transform.position, 20000, 30000);
	}
	else if(collision.gameObject.tag == "auto2")
	{
	collision.gameObject.SendMessage("sinkoosuu2");
	collision.gameObject.rigidbody.AddExplosionForce(250000, transform.position, 20000, 30000);
	}
	}
}
