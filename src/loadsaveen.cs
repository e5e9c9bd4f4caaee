/*
 * While the cursor is over the collider and the left button is held, moves the main camera to x =
 * 544 and keeps its y and z.
 */
using UnityEngine;

[System.Serializable]
public class loadsaveen : MonoBehaviour {
    
    public int hiiri;
    
    public loadsaveen() {
        this.hiiri = 5;
    }
    
    public virtual void Start() {
    }
    
    public virtual void OnMouseOver() {
        // hiiri is reset to 5 before the check, so the 9 written below never blocks a later frame.
        hiiri = 5;
        if (Input.GetMouseButton(0) && hiiri == 5) { 
            Vector3 sijainti = Camera.mainCamera.transform.position;
            sijainti.x = 544;
            Camera.mainCamera.transform.position = sijainti;
            hiiri = 9;
        }
    }
    
    public virtual void Main() {
    }
}
