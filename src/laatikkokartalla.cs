/*
 * Draws a marker texture on screen from the object's world position. Update converts the world x
 * and z into fractions by dividing each by 2600. OnGUI then places the marker inside a square in
 * the top-left corner whose side is a quarter of the screen height.
 */
using UnityEngine;

[System.Serializable]
public class laatikkokartalla : MonoBehaviour {
    
    public Texture2D pelaajakuva;
    
    public float pelaajasijaintimaassax;
    
    public float pelaajasijaintimaassaz;
    
    public float pelaajasijaintikartallax;
    
    public float pelaajasijaintikartallaz;
    
    public float pelaajasijaintimaassaxprosentteina;
    
    public float pelaajasijaintimaassazprosentteina;
    
    public virtual void Start() {
    }
    
    public virtual void OnGUI() {
        // Example with a screen height of 800 and both fractions at 0.5: left is 0.5*800*0.25 =
        // 100, and top is 200 - 100 = 100. Subtracting z makes larger z draw higher up.
        GUI.Label(new Rect(((pelaajasijaintimaassaxprosentteina * Screen.height) * 0.25f), ((Screen.height * 0.25f) - ((pelaajasijaintimaassazprosentteina * Screen.height) * 0.25f)), ((Screen.width * 0.03f)), ((Screen.height * 0.03f))), pelaajakuva);
    }
    
    public virtual void Update() {
        pelaajasijaintimaassax = transform.position.x;
        // A world x of 1300 gives 0.5. Positions outside 0..2600 give fractions outside 0..1,
        // which draws the marker outside the square.
        pelaajasijaintimaassaxprosentteina = (pelaajasijaintimaassax / 2600);
        pelaajasijaintimaassaz = transform.position.z;
        pelaajasijaintimaassazprosentteina = (pelaajasijaintimaassaz / 2600);
    }
    
    public virtual void Main() {
    }
}
