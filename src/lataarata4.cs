/*
 * On click, plays the object's AudioSource, stores track 4 in "ratasave" and loads scene 1, but
 * only if "ratalapisave2" was 1 in Start. Otherwise the click does nothing.
 */
using UnityEngine;

[System.Serializable]
public class lataarata4 : MonoBehaviour {
    
    public int ratalapi1;
    
    public virtual void Start() {
        ratalapi1 = PlayerPrefs.GetInt("ratalapisave2");
    }
    
    public virtual void OnMouseDown() {
        if (ratalapi1 == 1) {
            audio.Play();
            Application.LoadLevel(1);
            PlayerPrefs.SetInt("ratasave", 4);
        }
    }
    
    public virtual void Main() {
    }
}
