/*
 * On click, plays the object's AudioSource, stores track 7 in "ratasave" and loads scene 1, but
 * only if "ratalapisave5" was 1 in Start. Otherwise the click does nothing.
 */
using UnityEngine;

[System.Serializable]
public class lataarata7 : MonoBehaviour {
    
    public int ratalapi1;
    
    public virtual void Start() {
        ratalapi1 = PlayerPrefs.GetInt("ratalapisave5");
    }
    
    public virtual void OnMouseDown() {
        if (ratalapi1 == 1) {
            audio.Play();
            Application.LoadLevel(1);
            PlayerPrefs.SetInt("ratasave", 7);
        }
    }
    
    public virtual void Main() {
    }
}
