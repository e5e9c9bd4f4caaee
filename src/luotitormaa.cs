/*
 * Handles collisions for a projectile. Hitting an object tagged "talo" or "talo2" spawns the poly
 * effect and removes the projectile. Hitting an object tagged poliisi, auto2, kadunmies or
 * rikollinen sends hit messages chosen by the target's kind. It then sends "ylinopeus" to every
 * poliisi, "start" to "GUI Text2" and two start messages to every auto2, and destroys the
 * projectile. Collisions with other tags leave the projectile in place.
 */
using UnityEngine;

[System.Serializable]
public class luotitormaa : MonoBehaviour {
    
    public GameObject poly;
    
    public GameObject veri;
    
    public virtual void Start() {
    }
    
    public virtual void OnCollisionEnter(Collision collision) {
        if (collision.gameObject.tag == "talo") {
            Instantiate(poly, gameObject.transform.position, gameObject.transform.rotation);
            UnityEngine.Object.Destroy(gameObject);
        }
        if (collision.gameObject.tag == "talo2") {
            Instantiate(poly, gameObject.transform.position, gameObject.transform.rotation);
            UnityEngine.Object.Destroy(gameObject);
        }
        if (((((collision.gameObject.tag == "poliisi") 
                        || (collision.gameObject.tag == "auto2")) 
                        || (collision.gameObject.tag == "kadunmies")) 
                        || (collision.gameObject.tag == "rikollinen"))) {
            // Taxis are matched by name, whether placed in the scene or cloned, and receive
            // luotiosuu2 and luotiosuu4 instead of luotiosuu. The name is tested first, so a taxi
            // carrying any of the four tags takes this branch.
            if (((collision.gameObject.name == "taksi1") 
                        || (collision.gameObject.name == "taksi1(Clone)"))) {
                Instantiate(poly, gameObject.transform.position, gameObject.transform.rotation);
                collision.gameObject.SendMessage("luotiosuu2");
                collision.gameObject.SendMessage("luotiosuu4");
            }
            else {
                if (((collision.gameObject.tag == "auto2") 
                            || ((collision.gameObject.tag == "poliisi") 
                            || (collision.gameObject.tag == "rikollinen")))) {
                    Instantiate(poly, gameObject.transform.position, gameObject.transform.rotation);
                    collision.gameObject.SendMessage("luotiosuu");
                }
                else {
                    collision.gameObject.SendMessage("luotiosuu");
                    collision.gameObject.rigidbody.AddExplosionForce(400, (transform.position + new Vector3(-2, 0, 0)), 200, 100);
                    collision.gameObject.rigidbody.AddForce((collision.gameObject.transform.forward * 4000), ForceMode.Impulse);
                    Instantiate(veri, gameObject.transform.position, gameObject.transform.rotation);
                }
            }
            // These alerts run for a hit on any of the four tags. SendMessage by default requires
            // a receiver, so each target needs a method with that name.
            int indeksi = 0;
            GameObject[] poliisit = GameObject.FindGameObjectsWithTag("poliisi");
            while (indeksi < poliisit.Length) {
                poliisit[indeksi].SendMessage("ylinopeus");
                indeksi = indeksi + 1;
            }
            GameObject.Find("GUI Text2").SendMessage("start");
            indeksi = 0;
            GameObject[] autot = GameObject.FindGameObjectsWithTag("auto2");
            while (indeksi < autot.Length) {
                autot[indeksi].SendMessage("pelialkoiny2");
                autot[indeksi].SendMessage("pelialkoiny");
                indeksi = indeksi + 1;
            }
            UnityEngine.Object.Destroy(gameObject);
        }
    }
    
    public virtual void Main() {
    }
}
