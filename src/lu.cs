/*
 * Moves the object 10 units along its local y on each physics step. That is 500 units per second
 * at a fixed step of 0.02 s.
 */
using UnityEngine;

[System.Serializable]
public class lu : MonoBehaviour {
    
    public float etaisyys;
    
    public virtual void Start() {
    }
    
    public virtual void FixedUpdate() {
        transform.Translate(0f, 10f, 0f);
    }
    
    public virtual void Main() {
    }
}
