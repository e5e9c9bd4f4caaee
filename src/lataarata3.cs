/*
 * On click, stores track 1 in "ratasave". For any pelitaso value other than 1, it also resets
 * pelitaso to 1 and "survival" to 0, then loads scene 3.
 */
using UnityEngine;

[System.Serializable]
public class lataarata3 : MonoBehaviour {
    
    public int pelitaso;
    
    public virtual void Start() {
        pelitaso = PlayerPrefs.GetInt("pelitaso");
    }
    
    public virtual void OnMouseDown() {
        // With pelitaso 1, track 1 is stored and scene 1 loads.
        if (pelitaso == 1) {
            Application.LoadLevel(1);
            PlayerPrefs.SetInt("ratasave", 1);
        }
        else {
            PlayerPrefs.SetInt("ratasave", 1);
            PlayerPrefs.SetInt("pelitaso", 1);
            PlayerPrefs.SetInt("survival", 0);
            Application.LoadLevel(3);
        }
    }
    
    public virtual void Main() {
    }
}
