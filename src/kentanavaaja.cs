/*
 * At start reads the saved flags "ratalapisave1" to "ratalapisave6". For each of the first five
 * flags equal to 1, it puts the unlocked texture on the next map object, so flag 1 changes "map2"
 * and flag 5 changes "map6".
 */
using UnityEngine;

public class kentanavaaja : MonoBehaviour {
public int ratalapi1 = 0;
public int ratalapi2 = 0;
public int ratalapi3 = 0;
public int ratalapi4 = 0;
public int ratalapi5 = 0;
public int ratalapi6 = 0;
public int ratalapi7 = 0;
public int ratalapi8 = 0;
public int ratalapi9 = 0;
public Texture map2;
public Texture map3;
public Texture map4;
public Texture map5;
public Texture map6;
public void Start () {
ratalapi1 = PlayerPrefs.GetInt("ratalapisave1");
ratalapi2 = PlayerPrefs.GetInt("ratalapisave2");
ratalapi3 = PlayerPrefs.GetInt("ratalapisave3");
ratalapi4 = PlayerPrefs.GetInt("ratalapisave4");
ratalapi5 = PlayerPrefs.GetInt("ratalapisave5");	
ratalapi6 = PlayerPrefs.GetInt("ratalapisave6");	
// Only the exact value 1 counts. A key never saved reads as 0, which leaves that map's texture
// unchanged.
if(ratalapi1 == 1){
			GameObject.Find("map2").renderer.material.mainTexture = map2;
}
if(ratalapi2 == 1){
			GameObject.Find("map3").renderer.material.mainTexture = map3;
}
if(ratalapi3 == 1){
			GameObject.Find("map4").renderer.material.mainTexture = map4;
}
if(ratalapi4 == 1){
			GameObject.Find("map5").renderer.material.mainTexture = map5;
}
if(ratalapi5 == 1){
			GameObject.Find("map6").renderer.material.mainTexture = map6;
}
}
}
