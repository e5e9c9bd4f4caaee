/*
 * Projectile that explodes on contact. Hitting a building ("talo", "talo2") or an "auto2" spawns
 * rajahys and removes the projectile. Hitting a "poliisi", "auto2", "kadunmies" or "rikollinen"
 * also spawns rajahysalue, sends the target a hit message and throws it with physics forces. It
 * then alerts every "poliisi" object, starts "GUI Text2" and sends two messages to every "auto2"
 * object.
 */
using UnityEngine;
using System;


[Serializable]
public class sinkotormaa : MonoBehaviour
{
	public GameObject rajahys;
	public GameObject rajahysalue;
	
	public virtual void  Start()
	{
	}
	
	public virtual void  OnCollisionEnter(Collision collision)
	{
		GameObject rajahdysuus;
		// An "auto2" target matches both blocks, so it gets two rajahys instances. Destroy only
		// takes effect at the end of the frame, so the second block still runs after this one.
		if (collision.gameObject.tag == "talo" || collision.gameObject.tag == "talo2" || collision.gameObject.tag == "auto2")
		{
			rajahdysuus = (GameObject) Instantiate(rajahys, gameObject.transform.position, gameObject.transform.rotation);
			Destroy(gameObject);
		}
		if (collision.gameObject.tag == "poliisi" || collision.gameObject.tag == "auto2" || collision.gameObject.tag == "kadunmies" || collision.gameObject.tag == "rikollinen")
		{
			rajahdysuus = (GameObject) Instantiate(rajahys, gameObject.transform.position, gameObject.transform.rotation);
			Instantiate(rajahysalue, gameObject.transform.position, gameObject.transform.rotation);
			if (collision.gameObject.tag == "poliisi")
			{
				// Each target in this group must have a SendMessage receiver for its message, or
				// Unity logs an error. It must also have a Rigidbody, because the force calls
				// below use it directly.
				collision.gameObject.SendMessage("sinkoosuu");
			}
			if (collision.gameObject.tag == "rikollinen")
			{
				collision.gameObject.SendMessage("sinkoosuu");
			}
			else if (collision.gameObject.name == "taksi1" || collision.gameObject.name == "taksi1(Clone)")
			{
				collision.gameObject.SendMessage("sinkoosuu3");
				collision.gameObject.SendMessage("sinkoosuu4");
			}
			else if (collision.gameObject.tag == "auto2")
			{
				collision.gameObject.SendMessage("sinkoosuu2");
			}
			else if (collision.gameObject.tag == "kadunmies")
			{
				collision.gameObject.SendMessage("sinkoosuu5");
			}
			// Explosion force of 100 from the projectile's position within a radius of 100 and an
			// upward modifier of 100, then an upward impulse and a tumbling torque.
			collision.gameObject.rigidbody.AddExplosionForce(100, transform.position, 100, 100.0F);
			collision.gameObject.rigidbody.AddForce(Vector3.up, ForceMode.Impulse);
			collision.gameObject.rigidbody.AddTorque(Vector3.up * 31000);
			collision.gameObject.rigidbody.AddTorque(Vector3.left * 31000);
			int i = 0;
			// FindGameObjectsWithTag returns an empty array when nothing is found, so both
			// broadcast loops simply run zero times.
			GameObject[] polisisuus = GameObject.FindGameObjectsWithTag("poliisi");
			int Lpolisisuus = polisisuus.Length;
			while (i < Lpolisisuus)
			{
				polisisuus[i].SendMessage("ylinopeus");
				i += 1;
			}
			GameObject.Find("GUI Text2").SendMessage("start");
			int im = 0;
			GameObject[] gameobjAutot = GameObject.FindGameObjectsWithTag("auto2");
			int Lautot = gameobjAutot.Length;
			while (im < Lautot)
			{
				gameobjAutot[im].SendMessage("pelialkoiny2");
				gameobjAutot[im].SendMessage("pelialkoiny");
				im += 1;
			}
			Destroy(gameObject);
		}
	}
	
	public virtual void  Main()
	{
	}
}
