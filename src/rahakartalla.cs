/*
 * Draws the player icon on a top-left minimap square, a quarter of the screen height wide, from
 * the object's world x and z.
 */
using UnityEngine;

[System.Serializable]
public class rahakartalla : MonoBehaviour
{
    public Texture2D pelaajakuva;
    
    public float pelaajasijaintimaassax;
    public float pelaajasijaintimaassaz;
    
    public float pelaajasijaintikartallax;
    public float pelaajasijaintikartallaz;
    
    public float pelaajasijaintimaassaxprosentteina;
    public float pelaajasijaintimaassazprosentteina;
    
    void Start () {

	}
	
	void OnGUI() {
	// Positions are fractions of 2600 world units. z is subtracted because GUI y grows downward.
	// For example, x 1300 gives 0.5 and a left edge at 0.125 of the screen height.
	GUI.Label (new Rect (pelaajasijaintimaassaxprosentteina*Screen.height*0.25f, Screen.height*0.25f-pelaajasijaintimaassazprosentteina*Screen.height*0.25f, Screen.width*0.03f, Screen.height*0.03f), pelaajakuva);
	
	}
	
	void Update () {
	pelaajasijaintimaassax = transform.position.x;
	pelaajasijaintimaassaxprosentteina = pelaajasijaintimaassax/2600;
	pelaajasijaintimaassaz = transform.position.z;
	pelaajasijaintimaassazprosentteina = pelaajasijaintimaassaz/2600;
	}
}
