/*
 * Moves the object 20 units along its local y on each physics step. That is 1000 units per second
 * at a fixed step of 0.02 s.
 */
using UnityEngine;

[System.Serializable]
public class luoti : MonoBehaviour {
    
    public float etaisyys;
    
    public virtual void Start() {
    }
    
    public virtual void FixedUpdate() {
        transform.Translate(0f, 20f, 0f);
    }
    
    public virtual void Main() {
    }
}
