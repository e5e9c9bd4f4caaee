using UnityEngine;

[System.Serializable]
public class rahanostoon : MonoBehaviour
{
    	void Start () {

	}
	
	void OnMouseDown() {
	 
	 // Loads the scene at build index 4.
	 Application.LoadLevel(4);
	}
}
