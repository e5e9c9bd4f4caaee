/*
 * While the cursor is over the collider and the left button is held, reads the whole
 * "cardriftingrecords.txt" file from Application.persistentDataPath and logs it. Because the
 * button is checked every frame, the file is read again on each frame the button stays down, and
 * ReadAllText throws if the file is absent.
 */
using UnityEngine;

[System.Serializable]
public class loadrecord : MonoBehaviour {
    
    public Vector3 ekaposition0;
    
    public Vector3 ekaposition1;
    
    public loadrecord() {
        this.ekaposition0 = new Vector3(0, 0, 0);
        this.ekaposition1 = new Vector3(0, 0, 0);
    }
    
    public virtual void OnMouseOver() {
        if (Input.GetMouseButton(0)) {
            readStuffFromFile();
        }
    }
    
    public virtual void readStuffFromFile() {
        string contents = System.IO.File.ReadAllText(Application.persistentDataPath + "/cardriftingrecords.txt");
        Debug.Log(contents);
    }
    
    public virtual void Main() {
    }
}
