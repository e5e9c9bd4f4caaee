/*
 * A left click on the object quits the application and saves PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class quit : MonoBehaviour
{
    void Start () {
	}
	
	void OnMouseDown() {
	
	
	if(Input.GetMouseButton(0)) {
	  Application.Quit();
	  PlayerPrefs.Save();
	}
	
	}
}
