/*
 * Destroys its object after more than 370 frames. Because it counts frames rather than seconds,
 * the lifetime depends on frame rate: about 6 seconds at 60 fps.
 */
using UnityEngine;

[System.Serializable]
public class luotilaskurimulti : MonoBehaviour {
    
    public float mytime;
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        mytime += 1;
        if (mytime > 370) {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
    
    public virtual void Main() {
    }
}
