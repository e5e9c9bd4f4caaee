/*
 * Rotates the object named "multiauto(Clone)" when the cursor is over this collider, the left
 * button is pressed and this network view belongs to the local peer.
 */
using UnityEngine;

[System.Serializable]
public class liikuttaakotesti : MonoBehaviour {
    
    public int speed;
    
    public liikuttaakotesti() {
        this.speed = 300;
    }
    
    public virtual void Start() {
    }
    
    public virtual void OnMouseOver() {
        if (networkView.isMine) {
            if (Input.GetMouseButtonDown(0)) {
                // GetMouseButtonDown is true only on the press frame, so each click turns the car
                // once by 300*deltaTime degrees, about 5 degrees at 60 fps.
                GameObject.Find("multiauto(Clone)").transform.Rotate(Vector3.up, (speed * Time.deltaTime));
            }
            if (Input.GetMouseButtonUp(0)) {
            }
        }
    }
    
    public virtual void Main() {
    }
}
