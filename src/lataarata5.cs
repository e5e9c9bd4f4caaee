/*
 * On click, plays the object's AudioSource, stores track 5 in "ratasave" and loads scene 1, but
 * only if "ratalapisave3" was 1 in Start. Otherwise the click does nothing.
 */
using UnityEngine;

[System.Serializable]
public class lataarata5 : MonoBehaviour {
    
    public int ratalapi1;
    
    public virtual void Start() {
        ratalapi1 = PlayerPrefs.GetInt("ratalapisave3");
    }
    
    public virtual void OnMouseDown() {
        if (ratalapi1 == 1) {
            audio.Play();
            Application.LoadLevel(1);
            PlayerPrefs.SetInt("ratasave", 5);
        }
    }
    
    public virtual void Main() {
    }
}
