/*
 * Advances the saved track. Start reads "ratasave", and a click loads scene 1 and stores the next
 * track number, wrapping from 7 back to 1.
 */
using UnityEngine;

public class nextlevel : MonoBehaviour {
	public int ratataso = 1;
	// Use this for initialization
	
	void Start () {
	ratataso = PlayerPrefs.GetInt("ratasave");
	}
	void OnMouseDown () {
	// Only values 2 to 7 are handled. Any other value, including 0 from a missing key, makes the
	// click do nothing.
	if(ratataso == 2)
	{
	Application.LoadLevel(1);
	// ratataso is not changed, so only one branch runs per click; e.g. 2 stores 3.
	PlayerPrefs.SetInt("ratasave",3);
	}
	if(ratataso == 3)
	{
	Application.LoadLevel(1);
	PlayerPrefs.SetInt("ratasave",4);
	}
	if(ratataso == 4)
	{
	Application.LoadLevel(1);
	PlayerPrefs.SetInt("ratasave",5);
	}
	if(ratataso == 5)
	{
	Application.LoadLevel(1);
	PlayerPrefs.SetInt("ratasave",6);
	}
	if(ratataso == 6)
	{
	Application.LoadLevel(1);
	PlayerPrefs.SetInt("ratasave",7);
	}
	if(ratataso == 7)
	{
	Application.LoadLevel(1);
	PlayerPrefs.SetInt("ratasave",1);
	}
	}
}
