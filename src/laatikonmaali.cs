/*
 * Pays out for a box when an object tagged "auto" enters this trigger, but only while the
 * "laatikkosave" preference is 1. The pickup adds one to the stored "laatikkoennatyssave" count,
 * swaps the "laatikkokuva" texture, plays "aani3", pays through rahat.lisaa50 and destroys itself.
 * Start caches the "rengastaso" level, and that level sets the size of the payout. The flag is set
 * back to 0, so another entry does nothing until something sets it to 1 again.
 */
using UnityEngine;

[System.Serializable]
public class laatikonmaali : MonoBehaviour {
    
    public Texture kuva1;
    
    public int laatikot;
    
    public int labrataso;
    
    public virtual void Start() {
        laatikot = PlayerPrefs.GetInt("laatikkoennatyssave");
        labrataso = PlayerPrefs.GetInt("rengastaso");
    }
    
    public virtual void OnTriggerEnter(Collider myTrigger) {
        if (myTrigger.gameObject.tag == "auto") {
            int laatikkosave = PlayerPrefs.GetInt("laatikkosave");
            if (laatikkosave == 1) {
                // The count is read again here rather than taken from Start, so an update stored
                // in between is kept.
                laatikot = PlayerPrefs.GetInt("laatikkoennatyssave");
                laatikot += 1;
                PlayerPrefs.SetInt("laatikkoennatyssave", laatikot);
                GameObject.Find("laatikkokuva").guiTexture.texture = kuva1;
                GameObject.Find("aani3").audio.Play();
                // Clearing the flag before paying means only one payout happens per time the flag
                // is set to 1.
                PlayerPrefs.SetInt("laatikkosave", 0);
                (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                // Two lisaa50 calls are always made. Then labrataso from Start adds more: level 1
                // adds one, 2 adds two, 3 adds three, and 4 and 5 each add four. Any other value
                // adds none. For example, level 3 gives five calls in total.
                if (labrataso == 1) {
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                }
                if (labrataso == 2) {
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                }
                if (labrataso == 3) {
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                }
                if (labrataso == 4) {
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                }
                if (labrataso == 5) {
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                    (GameObject.Find("GUI Text").GetComponent(typeof(rahat)) as rahat).lisaa50();
                }
                // Destroying the pickup after paying stops any later trigger entry from reaching
                // this code.
                UnityEngine.Object.Destroy(gameObject);
            }
        }
    }
    
    public virtual void Main() {
    }
}
