/*
 * Moves the object along its local z at 21 units per second and reverses when its world y goes
 * above arvo2 or below arvo3. Direction 1 moves along negative local z and 2 along positive. The
 * bounds are only reached if the object's rotation turns local z motion into world y motion.
 */
using UnityEngine;

[System.Serializable]
public class laattaliikkuuylos : MonoBehaviour {
    
    public int arvo1;
    
    public int arvo2;
    
    public int arvo3;
    
    public laattaliikkuuylos() {
        this.arvo1 = 1;
        this.arvo2 = 1;
        this.arvo3 = 1;
    }
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        if (arvo1 == 1) {
            transform.Translate(0f, 0f, (-Time.deltaTime * 21));
        }
        if (arvo1 == 2) {
            transform.Translate(0f, 0f, (Time.deltaTime * 21));
        }
        if (transform.position.y > arvo2) {
            arvo1 = 2;
        }
        if (transform.position.y < arvo3) {
            arvo1 = 1;
        }
    }
    
    public virtual void Main() {
    }
}
