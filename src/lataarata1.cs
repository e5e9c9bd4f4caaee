/*
 * Loads scene index 1 on click. Start also reads the stored pelitaso into a field.
 */
using UnityEngine;

[System.Serializable]
public class lataarata1 : MonoBehaviour {
    
    public int pelitaso;
    
    public virtual void Start() {
        pelitaso = PlayerPrefs.GetInt("pelitaso");
    }
    
    public virtual void OnMouseDown() {
        Application.LoadLevel(1);
    }
    
    public virtual void Main() {
    }
}
