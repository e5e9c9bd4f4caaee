/*
 * Selects car 1, which needs no purchase. While hovered with the left button held, it grays auto1,
 * whitens auto2 to auto4 and saves 1 under "autotaso".
 */
using UnityEngine;

public class ostaauto1 : MonoBehaviour {
	
	public int autotaso = 1;
	public object rahamaara;
	public int ostettuauto1 = 1;
	// Use this for initialization
	void Start ()
	{
	}
	
	void OnMouseOver ()
	{
	if(Input.GetMouseButton(0))
	{
	autotaso = 1;
	GameObject.Find ("auto1").renderer.material.color = Color.gray;
	GameObject.Find ("auto2").renderer.material.color = Color.white;
	GameObject.Find ("auto3").renderer.material.color = Color.white;
	GameObject.Find ("auto4").renderer.material.color = Color.white;
	// The selection is saved at once, on every frame the button stays held.
	PlayerPrefs.SetInt("autotaso",1);
	}
	}
}
