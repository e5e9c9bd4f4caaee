/*
 * Chooses between weapon 2 and weapon 3 from the levels saved in PlayerPrefs. Start and aseon2
 * place the aseenvaihto and ampuu objects and tell ampuu the active weapon with an ase2 or ase3
 * message. They also set this object's GUI texture and show the matching RPG or ak renderers.
 * After that, a left click toggles between the two weapons, but only when the target weapon's
 * level is 1. The field aseon holds the current weapon number, and it stays 0 when neither weapon
 * is unlocked.
 */
using UnityEngine;
[System.Serializable]
public class aseenvaihto : MonoBehaviour {
     public int asetaso1;
public int asetaso2;
public int asetaso3;
 public Texture Weapon1Texture;
 public Texture Weapon2Texture;
 public Texture Weapon3Texture;
public int aseon;
public int MouseReady = 1;



public void Start () {
asetaso1 = PlayerPrefs.GetInt ("moottoritaso");
asetaso2 = PlayerPrefs.GetInt ("moottoritaso2");
asetaso3 = PlayerPrefs.GetInt ("moottoritaso3");

// With neither weapon 2 nor weapon 3 unlocked, both controls move to x 10 and every weapon model
// is hidden.
if (asetaso2 == 0 && asetaso3 == 0)
{
Vector3 pos1;
pos1 = GameObject.Find("aseenvaihto").transform.position;
pos1.x = 10;
GameObject.Find("aseenvaihto").transform.position = pos1;
Vector3 pos2;
pos2 = GameObject.Find("ampuu").transform.position;
pos2.x = 10;
GameObject.Find("ampuu").transform.position = pos2;
GameObject.Find("RPG").renderer.enabled = false;
GameObject.Find("RPG2").renderer.enabled = false;
GameObject.Find("ak1").renderer.enabled = false;
GameObject.Find("ak2").renderer.enabled = false;
GameObject.Find("ak3").renderer.enabled = false;

}

// Weapon 2 takes precedence: when both levels are 1 this branch runs and the weapon 3 branch is
// skipped.
if (asetaso2 == 1)
{
Vector3 pos;
pos = GameObject.Find("aseenvaihto").transform.position;
pos.x = 0.9f;
GameObject.Find("aseenvaihto").transform.position = pos;
Vector3 pos3;
pos3 = GameObject.Find("ampuu").transform.position;
pos3.x = 0.2f;
GameObject.Find("ampuu").transform.position = pos3;
aseon = 2;
GameObject.Find("ampuu").SendMessage("ase2");
gameObject.guiTexture.texture = Weapon2Texture;
GameObject.Find("RPG").renderer.enabled = false;
GameObject.Find("RPG2").renderer.enabled = false;

}

else if (asetaso3 == 1 && asetaso2 == 0)
{


Vector3 pos4;
pos4 = GameObject.Find("aseenvaihto").transform.position;
pos4.x = 0.9f;
GameObject.Find("aseenvaihto").transform.position = pos4;
Vector3 pos5;
pos5 = GameObject.Find("ampuu").transform.position;
pos5.x = 0.2f;
GameObject.Find("ampuu").transform.position = pos5;
aseon = 3;
GameObject.Find("ampuu").SendMessage("ase3");
GameObject.Find("ak1").renderer.enabled = false;
GameObject.Find("ak2").renderer.enabled = false;
GameObject.Find("ak3").renderer.enabled = false;
 gameObject.guiTexture.texture = Weapon3Texture;
}
}

/// <summary>
/// Uses the same selection as Start, but it also re-enables the chosen weapon's renderers. It reads
/// the levels cached in the fields and not PlayerPrefs.
/// </summary>
public void aseon2 (){
if (asetaso2 == 1)
{
Vector3 pos;
pos = GameObject.Find("aseenvaihto").transform.position;
pos.x = 0.9f;
GameObject.Find("aseenvaihto").transform.position = pos;
Vector3 pos3;
pos3 = GameObject.Find("ampuu").transform.position;
pos3.x = 0.2f;
GameObject.Find("ampuu").transform.position = pos3;
aseon = 2;
GameObject.Find("ampuu").SendMessage("ase2");
 gameObject.guiTexture.texture = Weapon2Texture;
 GameObject.Find("RPG").renderer.enabled = false;
GameObject.Find("RPG2").renderer.enabled = false;
GameObject.Find("ak1").renderer.enabled = true;
GameObject.Find("ak2").renderer.enabled = true;
GameObject.Find("ak3").renderer.enabled = true;
}

else if (asetaso3 == 1)
{

Vector3 pos4;
pos4 = GameObject.Find("aseenvaihto").transform.position;
pos4.x = 0.9f;
GameObject.Find("aseenvaihto").transform.position = pos4;
Vector3 pos5;
pos5 = GameObject.Find("ampuu").transform.position;
pos5.x = 0.2f;
GameObject.Find("ampuu").transform.position = pos5;
aseon = 3;
GameObject.Find("ampuu").SendMessage("ase3");
 gameObject.guiTexture.texture = Weapon3Texture;
GameObject.Find("RPG").renderer.enabled = true;
GameObject.Find("RPG2").renderer.enabled = true;
GameObject.Find("ak1").renderer.enabled = false;
GameObject.Find("ak2").renderer.enabled = false;
GameObject.Find("ak3").renderer.enabled = false;

}


else
{
Vector3 pos6;
pos6 = GameObject.Find("aseenvaihto").transform.position;
pos6.x = 110.9f;
GameObject.Find("aseenvaihto").transform.position = pos6;

Vector3 pos7;
pos7 = GameObject.Find("ampuu").transform.position;
pos7.x = 11.2f;
GameObject.Find("ampuu").transform.position = pos7;
GameObject.Find("RPG").renderer.enabled = false;
GameObject.Find("RPG2").renderer.enabled = false;
GameObject.Find("ak1").renderer.enabled = false;
GameObject.Find("ak2").renderer.enabled = false;
GameObject.Find("ak3").renderer.enabled = false;
}
}

/// <summary>
/// Releasing the mouse re-arms switching, which OnMouseDown cleared.
/// </summary>
public void OnMouseUp () {
MouseReady = 1;
}

public void OnMouseDown () {

// A switch needs the left button held and MouseReady at 1. MouseReady drops to 0 at once and only
// OnMouseUp restores it.
if (Input.GetMouseButton(0) && MouseReady == 1)
{
MouseReady = 0;
// Weapon 3's level is reread here so that a value saved after Start is seen, while asetaso2 keeps
// the value loaded earlier.
asetaso3 = PlayerPrefs.GetInt ("moottoritaso3");

// Example: with aseon 2 and moottoritaso3 saved as 1, a click selects weapon 3. With aseon 0,
// neither branch runs and the click does nothing.
if (aseon  == 2 && asetaso3 == 1)
{
aseon = 3;
GameObject.Find("ampuu").SendMessage("ase3");
 gameObject.guiTexture.texture = Weapon3Texture;
GameObject.Find("RPG").renderer.enabled = true;
GameObject.Find("RPG2").renderer.enabled = true;
GameObject.Find("ak1").renderer.enabled = false;
GameObject.Find("ak2").renderer.enabled = false;
GameObject.Find("ak3").renderer.enabled = false;

}
else if (aseon == 3 && asetaso2 == 1)
{
aseon = 2;
GameObject.Find("ampuu").SendMessage("ase2");
 gameObject.guiTexture.texture = Weapon2Texture;
GameObject.Find("RPG").renderer.enabled = false;
GameObject.Find("RPG2").renderer.enabled = false;
GameObject.Find("ak1").renderer.enabled = true;
GameObject.Find("ak2").renderer.enabled = true;
GameObject.Find("ak3").renderer.enabled = true;
}
}
}
}
