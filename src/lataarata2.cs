/*
 * On click, stores track 2 in "ratasave" and loads scene 1 if pelitaso read in Start was 1, or
 * scene 14 otherwise. It then stores pelitaso as 1; LoadLevel takes effect at the end of the
 * frame, so these writes still run.
 */
using UnityEngine;

[System.Serializable]
public class lataarata2 : MonoBehaviour {
    
    public int pelitaso;
    
    public virtual void Start() {
        pelitaso = PlayerPrefs.GetInt("pelitaso");
    }
    
    public virtual void OnMouseDown() {
        if (pelitaso == 1) {
            Application.LoadLevel(1);
            PlayerPrefs.SetInt("ratasave", 2);
        }
        else {
            Application.LoadLevel(14);
            PlayerPrefs.SetInt("ratasave", 2);
        }
        PlayerPrefs.SetInt("pelitaso", 1);
    }
    
    public virtual void Main() {
    }
}
