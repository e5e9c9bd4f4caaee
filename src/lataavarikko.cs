/*
 * Loads scene index 1 when the object's collider is clicked.
 */
using UnityEngine;

[System.Serializable]
public class lataavarikko : MonoBehaviour {
    
    public virtual void Start() {
    }
    
    public virtual void OnMouseDown() {
        Application.LoadLevel(1);
    }
    
    public virtual void Main() {
    }
}
