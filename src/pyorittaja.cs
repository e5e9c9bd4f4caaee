/*
 * Spins the object about z every frame: 50 degrees when pyoritysnopeus is 1, 80 when it is 2, and
 * not at all otherwise.
 */
using UnityEngine;

[System.Serializable]
public class pyorittaja : MonoBehaviour
{
    public int pyoritysnopeus = 1;
    void Start () {

	}
	
	void Update () {
	if(pyoritysnopeus == 1)
	transform.Rotate(0,0,50);
	if(pyoritysnopeus == 2)
	transform.Rotate(0,0,80);
	}
	
	void kaasua() {
	}
	
	void eikaasua() {
	 
	}
}
