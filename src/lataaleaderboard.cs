/*
 * Loads scene index 2 when the object's collider is clicked.
 */
using UnityEngine;

[System.Serializable]
public class lataaleaderboard : MonoBehaviour {
    
    public virtual void Start() {
    }
    
    public virtual void OnMouseDown() {
        Application.LoadLevel(2);
    }
    
    public virtual void Main() {
    }
}
