/*
 * While vasemmalle is 1, spins the object about its local down axis at 111 degrees per second.
 * vasemmalleny switches the spin on and eivasemmalleny switches it off.
 */
using UnityEngine;

[System.Serializable]
public class liikkumistesti : MonoBehaviour {
    
    public int vasemmalle;
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        if (vasemmalle == 1) {
            transform.Rotate(Vector3.down, (111 * Time.deltaTime));
        }
    }
    
    public virtual void vasemmalleny() {
        vasemmalle = 1;
    }
    
    public virtual void eivasemmalleny() {
        vasemmalle = 0;
    }
    
    public virtual void Main() {
    }
}
