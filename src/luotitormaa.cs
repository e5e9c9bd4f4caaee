using System;
using UnityEngine;

[System.Serializable]
public class luotitormaa : MonoBehaviour {
    
    public GameObject poly;
    
    public GameObject veri;
    
    public virtual void Start() {
    }
    
    public virtual void OnCollisionEnter(Collision collision) {
        GameObject tapo;
        GameObject scriptsAndComponents1;
        GameObject tuho;
        int mytime;
        GameObject[] rikolliset;
        int indeksi;
        GameObject[] autot;
        int indeksi2;
        // Hitting a "talo" or "talo2" object spawns poly and removes the bullet.
        if ((collision.gameObject.tag == "talo")) {
            tapo = (Instantiate(poly, gameObject.transform.position, gameObject.transform.rotation) as GameObject);
            UnityEngine.Object.Destroy(gameObject);
        }
        if ((collision.gameObject.tag == "talo2")) {
            tapo = (Instantiate(poly, gameObject.transform.position, gameObject.transform.rotation) as GameObject);
            UnityEngine.Object.Destroy(gameObject);
        }
        if (((((collision.gameObject.tag == "poliisi") 
                        || (collision.gameObject.tag == "auto2")) 
                        || (collision.gameObject.tag == "kadunmies")) 
                        || (collision.gameObject.tag == "rikollinen"))) {
            // Taxis get both luotiosuu2 and luotiosuu4 instead of luotiosuu.
            if (((collision.gameObject.name == "taksi1") 
                        || (collision.gameObject.name == "taksi1(Clone)"))) {
                scriptsAndComponents1 = (Instantiate(poly, gameObject.transform.position, gameObject.transform.rotation) as GameObject);
                collision.gameObject.SendMessage("luotiosuu2");
                collision.gameObject.SendMessage("luotiosuu4");
            }
            else {
                if (((collision.gameObject.tag == "auto2") 
                            || ((collision.gameObject.tag == "poliisi") 
                            || (collision.gameObject.tag == "rikollinen")))) {
                    tuho = (Instantiate(poly, gameObject.transform.position, gameObject.transform.rotation) as GameObject);
                    collision.gameObject.SendMessage("luotiosuu");
                }
                else {
                    // Remaining case is "kadunmies": knocked back with an explosion force and
                    // blood spawned.
                    collision.gameObject.SendMessage("luotiosuu");
                    collision.gameObject.rigidbody.AddExplosionForce(400, (transform.position + new Vector3(-2, 0, 0)), 200, 100);
                    collision.gameObject.rigidbody.AddForce((collision.gameObject.transform.forward * 4000), ForceMode.Impulse);
                    scriptsAndComponents1 = (Instantiate(veri, gameObject.transform.position, gameObject.transform.rotation) as GameObject);
                }
            }
            // Any hit on these tags alerts every "poliisi" object and every "auto2" object.
            mytime = 0;
            rikolliset = GameObject.FindGameObjectsWithTag("poliisi");
            while ((mytime < rikolliset.Length)) {
                indeksi = mytime;
                rikolliset[indeksi].SendMessage("ylinopeus");
                mytime = (mytime + 1);
            }
            GameObject.Find("GUI Text2").SendMessage("start");
            mytime = 0;
            autot = GameObject.FindGameObjectsWithTag("auto2");
            while ((mytime < autot.Length)) {
                indeksi2 = mytime;
                autot[indeksi2].SendMessage("pelialkoiny2");
                autot[indeksi2].SendMessage("pelialkoiny");
                mytime = (mytime + 1);
            }
            // The bullet is always destroyed after a hit on one of these tags.
            UnityEngine.Object.Destroy(gameObject);
        }
    }
    
    public virtual void Main() {
    }
}
