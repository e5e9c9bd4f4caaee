/*
 * Buys and selects car 2. Start reads the purchase flag "auto2save" and, if the car is bought,
 * moves "hinta2" to z=-40. While hovered with the left button held, an unbought car is bought once
 * saved money is above 4999, and a bought car is selected.
 */
using UnityEngine;

public class ostaauto2 : MonoBehaviour {
	
	public int autotaso = 1;
	public object rahamaara;
	public int ostettuauto2;
	
	// Use this for initialization
	void Start () {
		ostettuauto2 = PlayerPrefs.GetInt("auto2save");
		autotaso = PlayerPrefs.GetInt("autotaso");
		if(ostettuauto2 == 1)
		{
		// hinta2 moves only in Start, so a purchase made in this scene does not move it until the
		// scene starts again.
		GameObject.Find("hinta2").transform.position = new Vector3(GameObject.Find("hinta2").transform.position.x, GameObject.Find("hinta2").transform.position.y, -40);
		}
	
	}
	void OnMouseOver () {
	// rahamaara is an object, read from "rahasave" and converted to int.
	rahamaara = PlayerPrefs.GetInt("rahasave");
	int intrahamaara = System.Convert.ToInt32(rahamaara);
	// intrahamaara > 4999 means at least 5000, e.g. 5000 passes and 4999 does not.
	if(Input.GetMouseButton(0) && intrahamaara > 4999 && ostettuauto2 == 0)
	{
	ostettuauto2 = 1;
	PlayerPrefs.SetInt("auto2save",1);
	audio.Play();
			autotaso = 2;
			GameObject.Find ("auto2").renderer.material.color = Color.gray;
			GameObject.Find ("auto1").renderer.material.color = Color.white;
			GameObject.Find ("auto3").renderer.material.color = Color.white;
			GameObject.Find ("auto4").renderer.material.color = Color.white;
			PlayerPrefs.SetInt("autotaso",2);
	}
	// After a purchase sets ostettuauto2 to 1, this branch also runs in the same call and repeats
	// the selection.
	if(Input.GetMouseButton(0) && ostettuauto2 == 1)
	{
	autotaso = 2;
	GameObject.Find ("auto2").renderer.material.color = Color.gray;
	GameObject.Find ("auto1").renderer.material.color = Color.white;
	GameObject.Find ("auto3").renderer.material.color = Color.white;
	GameObject.Find ("auto4").renderer.material.color = Color.white;
	PlayerPrefs.SetInt("autotaso",2);
	}
	}
}
