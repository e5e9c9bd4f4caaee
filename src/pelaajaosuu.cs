/*
 * Handles the player car's hits and damage while kaytossa is 1. Hitting a "kadunmies" object, a
 * building, or a police or auto2 car plays a sound and messages other objects, and hard impacts
 * lower health. The "healthkuva" image is refreshed after each hit, and once health drops below 1
 * the car is wrecked, the driver is thrown loose and the on-screen controls are moved away. Other
 * objects set nopeus and kaytossa through SendMessage, and kiinnijaanyt ends the run as caught
 * when nopeus is 0.
 */
using UnityEngine;

public class pelaajaosuu : MonoBehaviour
{
 
 public float mytime;
 
 public float mytime3;
 
public int paalla = 1;

public int nopeus;

public int varmuuss;

public GameObject poly2;

public GameObject savu;

public int alkokopeli2;

public int health = 5;

public int osuuko;

	public int meniko;
	
	public int kaytossa;
	
	public Texture health1;
	
	public Texture health2;
	
	public Texture health3;
	
	public Texture health4;
	
	public Texture health5;
	
	public Texture health6;
	
	public AudioClip click;

void FixedUpdate ()
{

// meniko records that a hit has already sent "start" to "GUI Text2"; it is cleared after 31
// physics steps, so a later hit can send it again.
if(meniko == 1)
{

mytime3 += 1;

 if(mytime3 > 30)
    {
    
    meniko = 0;
    
    mytime3 = 0;
    
    }

}

}



   void Start ()
{


    // Putting the centre of mass 3 units below the body's origin makes the car harder to roll
    // over.
    rigidbody.centerOfMass = new Vector3 (0, -3, 0);

}



/// <summary>
/// nopeus is read only by kiinnijaanyt, which catches the car only while nopeus is 0.
/// </summary>
void alle10()
{

nopeus = 0;

}

void yli10()
{

nopeus = 1;

}


/// <summary>
/// Maps health to an image: above 4 gives health1, and 4 down to 1 give health2 to health5. At 0 or
/// below, the image is left unchanged.
/// </summary>
void autonkyytiin()
{

 if (health >4)
  {
  
   
   GameObject.Find("healthkuva").guiTexture.texture = health1;
   
   }
   
   
    if (health == 4)
  {
  
   
   GameObject.Find("healthkuva").guiTexture.texture = health2;
   
   }
   
      if (health == 3)
  {
  
   
   GameObject.Find("healthkuva").guiTexture.texture = health3;
   
   }
   
   
         if (health == 2)
  {
  
   
   GameObject.Find("healthkuva").guiTexture.texture = health4;
   
   }
   
   
   
   
            if (health == 1)
  {
  
   
   GameObject.Find("healthkuva").guiTexture.texture = health5;
   
   }
   

}




void pelialkoiny2()
{
    

 
  alkokopeli2 = 1;
   

}

void kayttaatata()
{

kaytossa = 1;

}

/// <summary>
/// Shows the full-health image whatever health currently is.
/// </summary>
void eikaytatata()
{

kaytossa = 0;

GameObject.Find("healthkuva").guiTexture.texture = health1;

}




void OnCollisionEnter (Collision collision)
{

// Every effect below, the wreck check included, runs only while kaytossa is 1. The wreck sets
// kaytossa to 0, so the wreck runs once and later hits are ignored.
if(kaytossa == 1)
{

    if(collision.gameObject.tag == "kadunmies")
  {
  
   
  
   
   GameObject.Find("aani6").audio.Play();
   
   collision.gameObject.SendMessage("autoosuu");

      
    if(meniko == 0)
   {
   
   GameObject.Find("GUI Text2").SendMessage("start");
   
    meniko = 1;
    
    }
    
  alkokopeli2 = 1;


collision.gameObject.rigidbody.AddExplosionForce(100, transform.position,100,100);

collision.gameObject.rigidbody.AddForce(Vector3.up, ForceMode.Impulse);

collision.gameObject.rigidbody.AddTorque(Vector3.left * 31000);




// A pedestrian hit sends "pelialkoiny" to the car-tagged object and "ylinopeus" to every
// police-tagged object.
GameObject.FindGameObjectWithTag("auto").SendMessage("pelialkoiny");




GameObject[] gosArray = GameObject.FindGameObjectsWithTag("poliisi");

for (int i = 0; i < gosArray.Length; i++)
			{

            gosArray[i].SendMessage("ylinopeus");

			}


}
    
    
    
    
     if(collision.gameObject.tag == "talo" || collision.gameObject.tag == "talo2")
    {

      GameObject.Find("aani6").audio.Play();
      
      
         // This poly2 effect spawns one unit above the car-tagged object rather than above this
         // one.
         Instantiate(poly2, GameObject.FindGameObjectWithTag("auto").transform.position + new Vector3(0, 1, 0), transform.rotation);






 // A hit costs health only above relative speed 90 and while varmuuss is 0; varmuuss then stays 1
 // until a contact ends. Example: a 95 impact takes health from 5 to 4, and another hard hit made
 // before that contact ends costs nothing.
 if (collision.relativeVelocity.magnitude > 90 && varmuuss == 0)
    {

varmuuss = 1;

    health -= 1;
    
    
   }
   
   } 



    if(collision.gameObject.tag == "poliisi" || collision.gameObject.tag == "auto2")
    {
    
    GameObject.Find("aani6").audio.Play();
    
      Instantiate(poly2, transform.position + new Vector3(0, 1, 0) , transform.rotation);

// Only a police car starts the chase; an auto2 car skips straight to the damage check without
// sending "start" or alerting the police.
if(collision.gameObject.tag == "poliisi")
 {
 
   if(meniko == 0)
   {
   
   GameObject.Find("GUI Text2").SendMessage("start");
   
    meniko = 1;
    
    }
    
  alkokopeli2 = 1;

GameObject.FindGameObjectWithTag("auto").SendMessage("pelialkoiny");




GameObject[] gosArray = GameObject.FindGameObjectsWithTag("poliisi");

for (int i = 0; i < gosArray.Length; i++)
			{

            gosArray[i].SendMessage("ylinopeus");

			}
			
			
			
GameObject[] gosArray2 = GameObject.FindGameObjectsWithTag("auto2");

for (int i = 0; i < gosArray2.Length; i++)
			{

            gosArray2[i].SendMessage("pelialkoiny");
            
            gosArray2[i].SendMessage("pelialkoiny2");
            

			}			

    }

    
 // A hard hit here also damages the other car, messaging its front tires and then breaking or
 // flinging it.
 if (collision.relativeVelocity.magnitude > 90 && varmuuss == 0)
    {


    health -= 1;
    
    
    varmuuss = 1;


// A police or auto2 car without TireFR and TireFL children makes these calls throw.
collision.transform.FindChild("TireFR").SendMessage("tormaa");

collision.transform.FindChild("TireFL").SendMessage("tormaa");

// Spawned cars auto1 to auto4 get "sinkoosuu2"; any other struck car gets "hajosi".
if(collision.gameObject.name == "auto1(Clone)" || collision.gameObject.name == "auto2(Clone)"  || collision.gameObject.name == "auto3(Clone)" || collision.gameObject.name == "auto4(Clone)" )
{

collision.gameObject.SendMessage("sinkoosuu2");

}
else
{

collision.gameObject.SendMessage("hajosi");

}

Instantiate(savu, collision.transform.position + new Vector3(0, 2, 0), transform.rotation);

    }
   
   }

// Same mapping as autonkyytiin, run after each handled hit so the image follows the damage.
if (health >4)
  {
  
   
   GameObject.Find("healthkuva").guiTexture.texture = health1;
   
   }
   
   
    if (health == 4)
  {
  
   
   GameObject.Find("healthkuva").guiTexture.texture = health2;
   
   }
   
      if (health == 3)
  {
  
   
   GameObject.Find("healthkuva").guiTexture.texture = health3;
   
   }
   
   
         if (health == 2)
  {
  
   
   GameObject.Find("healthkuva").guiTexture.texture = health4;
   
   }
   
   
   
   
            if (health == 1)
  {
  
   
   GameObject.Find("healthkuva").guiTexture.texture = health5;
   
   }



    if(health < 1)
  {
  
  // Cleared first so that this block, which sits inside the kaytossa check, runs only once.
  kaytossa = 0;
  
   Instantiate(savu, GameObject.FindGameObjectWithTag("auto").transform.position + new Vector3(0, 3, 0), transform.rotation);

    Instantiate(savu, GameObject.FindGameObjectWithTag("auto").transform.position + new Vector3(0, 2, 0), transform.rotation);
  
  GameObject.Find("healthkuva").guiTexture.texture = health6;
  
  rigidbody.Sleep();
  
   // The driver child gets gravity, mass 10, visibility and a solid collider, so it falls out as a
   // loose body.
   transform.FindChild("Driver").SendMessage("tormaa");
  
   transform.FindChild("Driver").rigidbody.mass = 10;
  
    transform.FindChild("Driver").rigidbody.useGravity = true;

transform.FindChild("Driver").renderer.enabled = true;

GameObject.Find("aani2").audio.Play();

var maaPosition = GameObject.Find("maa").transform.position;
maaPosition.y = -3.58f;
GameObject.Find("maa").transform.position = maaPosition;

GameObject.Find("Main Camera").SendMessage("lensi");	

// Moving the controls to (1111, 1111, 1111) puts them far outside the view instead of disabling
// them.
GameObject.Find("Dual Joysticks").transform.position = new Vector3(1111, 1111, 1111);
GameObject.Find("kaasupoljinta").transform.position = new Vector3(1111, 1111, 1111);

GameObject.Find("GUI Text2").SendMessage("stop");

// The level shown is read from the PlayerPrefs key "levelsave".
GameObject.Find("leveltekstilopus").guiText.text = "Crashed!!" + "Level:" + PlayerPrefs.GetInt("levelsave");

GameObject.Find("poliisintappoteksti").SendMessage("naytatapot");

  transform.FindChild("DoorR").SendMessage("tormaa");  

  transform.FindChild("TireFL").SendMessage("tormaa");
  
  transform.FindChild("TireFR").SendMessage("tormaa");
  
  transform.FindChild("Driver").collider.isTrigger = false;
  
GameObject.Find("autoonnappi").transform.position = new Vector3(1111, 1111, 1111);
GameObject.Find("autostanappi").transform.position = new Vector3(1111, 1111, 1111);

GameObject.Find("ampuu").transform.position = new Vector3(1111, 1111, 1111);



GameObject.FindGameObjectWithTag("auto").SendMessage("eikaasua");

GameObject.FindGameObjectWithTag("auto").rigidbody.Sleep();

GameObject.Find("Main Camera").SendMessage("kiinnijai");

GameObject.Find("sakko").SendMessage("ruudulle");

GameObject[] gosArray = GameObject.FindGameObjectsWithTag("poliisi");

for (int i = 0; i < gosArray.Length; i++)
			{

            gosArray[i].SendMessage("ylinopeus2");

			}
  

   }

}



}

void OnCollisionExit(Collision collision)
{


// Any contact ending clears varmuuss, so the next hard impact or catch can take effect.
varmuuss = 0;

}

void kiinnijaanyt()
{


    // Acts only when nopeus and varmuuss are both 0. Setting varmuuss stops repeat calls until a
    // collision exit, and it also blocks health loss during that time.
    if (nopeus == 0 && varmuuss == 0)
    {
    
    varmuuss = 1;
    
    
    GameObject.Find("GUI Text2").SendMessage("stop");
    
GameObject.FindGameObjectWithTag("auto").SendMessage("eikaasua");

// Makes the driver a solid, heavy, damped body under gravity.
GameObject.Find("Driver").collider.isTrigger = false;
GameObject.Find("Driver").rigidbody.mass = 30;
GameObject.Find("Driver").rigidbody.drag = 2;
GameObject.Find("Driver").rigidbody.angularDrag = 2;
GameObject.Find("Driver").rigidbody.useGravity = true;
GameObject.Find("kaasupoljinta").transform.position = new Vector3(1111, 1111, 1111);


GameObject.Find("leveltekstilopus").guiText.text = "Caught!!!" + " Level:" + PlayerPrefs.GetInt("levelsave");
GameObject.Find("sakko").transform.position = new Vector3(.5f,.5f,0);


GameObject.Find("Main Camera").SendMessage("kiinnijai");

GameObject.Find("poliisintappoteksti").SendMessage("naytatapot");

GameObject.Find("autoonnappi").transform.position = new Vector3(1111, 1111, 1111);
GameObject.Find("autostanappi").transform.position = new Vector3(1111, 1111, 1111);
GameObject.Find("ampuu").transform.position = new Vector3(1111, 1111, 1111);





    }
    
}

}
