/*
 * While the pointer is over the object with the left button held, overwrites
 * cardriftingrecords.txt in the persistent data folder every frame.
 */
using UnityEngine;

[System.Serializable]
public class saverecord : MonoBehaviour
{
    	void OnMouseOver() {
		if(Input.GetMouseButton(0))
		writeStuffToFile();
	}
		
		void writeStuffToFile() {
 System.IO.File.WriteAllText(Application.persistentDataPath + "/cardriftingrecords.txt","stuff");
		}
}
