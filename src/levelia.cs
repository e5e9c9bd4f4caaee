/*
 * Writes the current stage number, rataon, to the "levelsave" preference every frame and slides a
 * GUITexture for stages 2 to 5. siirtyy1 to siirtyy5 advance the stage by setting rataon to 2
 * through 6. Stage 2 only slides the object left. Stages 3 to 5 also set that stage's texture, and
 * the first of those stages to run snaps the object to x = 1 before it slides toward x = -1.
 */
using UnityEngine;

[System.Serializable]
public class levelia : MonoBehaviour {
    
    public int rataon;
    
    /// <summary>
    /// This is set to 1 on the first snap, and nothing in this class clears it. Only the first of
    /// stages 3 to 5 reached snaps to x = 1; later stages slide on from wherever x is.
    /// </summary>
    public int varmistin;
    
    public Texture levelkuva3;
    
    public Texture levelkuva4;
    
    public Texture levelkuva5;
    
    public Texture levelkuva6;
    
    public Texture levelkuva7;
    
    public levelia() {
        this.rataon = 1;
    }
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        // This write happens every frame, including for stages 1 and 6, which have no branch
        // below.
        PlayerPrefs.SetInt("levelsave", rataon);
        if (rataon == 2) {
            if (transform.position.x > -1) {
                Vector3 sijainti = transform.position;
                // Lerping from x toward x - 2 with t = deltaTime*0.1 moves x by 0.2*deltaTime, a
                // steady 0.2 units per second. Going from 1 to -1 therefore takes about 10
                // seconds, and the slide stops once x is at or just below -1.
                sijainti.x = Mathf.Lerp(transform.position.x, transform.position.x - 2, Time.deltaTime * 0.1f);
                transform.position = sijainti;
            }
        }
        if (rataon == 3) {
            if (varmistin == 0) {
                varmistin = 1;
                Vector3 sijainti = transform.position;
                sijainti.x = 1;
                transform.position = sijainti;
            }
            transform.guiTexture.texture = levelkuva3;
            if (transform.position.x > -1) {
                Vector3 sijainti = transform.position;
                sijainti.x = Mathf.Lerp(transform.position.x, transform.position.x - 2, Time.deltaTime * 0.1f);
                transform.position = sijainti;
            }
        }
        if (rataon == 4) {
            if (varmistin == 0) {
                varmistin = 1;
                Vector3 sijainti = transform.position;
                sijainti.x = 1;
                transform.position = sijainti;
            }
            transform.guiTexture.texture = levelkuva4;
            if (transform.position.x > -1) {
                Vector3 sijainti = transform.position;
                sijainti.x = Mathf.Lerp(transform.position.x, transform.position.x - 2, Time.deltaTime * 0.1f);
                transform.position = sijainti;
            }
        }
        if (rataon == 5) {
            if (varmistin == 0) {
                varmistin = 1;
                Vector3 sijainti = transform.position;
                sijainti.x = 1;
                transform.position = sijainti;
            }
            transform.guiTexture.texture = levelkuva5;
            if (transform.position.x > -1) {
                Vector3 sijainti = transform.position;
                sijainti.x = Mathf.Lerp(transform.position.x, transform.position.x - 2, Time.deltaTime * 0.1f);
                transform.position = sijainti;
            }
        }
    }
    
    public virtual void siirtyy1() {
        rataon = 2;
    }
    
    public virtual void siirtyy2() {
        rataon = 3;
    }
    
    public virtual void siirtyy3() {
        rataon = 4;
    }
    
    public virtual void siirtyy4() {
        rataon = 5;
    }
    
    /// <summary>
    /// Stage 6 has no branch in Update, so the object keeps its last position and texture while
    /// "levelsave" becomes 6.
    /// </summary>
    public virtual void siirtyy5() {
        rataon = 6;
    }
    
    public virtual void Main() {
    }
}
