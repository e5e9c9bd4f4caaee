/*
 * Start and Update are both empty, so this component does nothing.
 */
using UnityEngine;

[System.Serializable]
public class rahatutkija : MonoBehaviour
{
    void Start () {

	}
	
	void Update () {
	}
}
