/*
 * Moves the object back and forth along its local z at 4 units per second, turning keho to face
 * the travel direction. arvo1 holds the direction: 1 moves forward and 2 moves backward. arvo2 and
 * arvo3 are the upper and lower world-z bounds.
 */
using UnityEngine;

[System.Serializable]
public class laattaliikkuu : MonoBehaviour {
    
    public int arvo1;
    
    public int arvo2;
    
    public int arvo3;
    
    public Transform keho;
    
    public laattaliikkuu() {
        this.arvo1 = 1;
        this.arvo2 = 1;
        this.arvo3 = 1;
    }
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        if (arvo1 == 1) {
            transform.Translate(0f, 0f, (Time.deltaTime * 4));
        }
        if (arvo1 == 2) {
            transform.Translate(0f, 0f, (Time.deltaTime * -4));
        }
        // Past arvo2, keho is set to a yaw of 270 and the direction reverses. Below arvo3, the yaw
        // is set to 90 and the object moves forward again.
        if (transform.position.z > arvo2) {
            Vector3 kulmat = this.keho.transform.eulerAngles;
            kulmat.y = 270;
            this.keho.transform.eulerAngles = kulmat;
            arvo1 = 2;
        }
        if (transform.position.z < arvo3) {
            Vector3 kulmat = this.keho.transform.eulerAngles;
            kulmat.y = 90;
            this.keho.transform.eulerAngles = kulmat;
            arvo1 = 1;
        }
    }
    
    public virtual void Main() {
    }
}
