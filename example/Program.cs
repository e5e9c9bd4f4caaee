// The start: the host's part for one scene of the game, a getaway in the city. The level's objects
// are made in code as the level would hold them; textures are blank placeholders.
using System;
using System.Linq;
using UnityEngine;

Host.Reset();
Console.WriteLine("PlayerPrefs: " + Host.DataPath);

GameObject car = new GameObject("auto");
car.tag = "auto";
car.AddComponent<Rigidbody>();
pelaajaosuu driving = car.AddComponent<pelaajaosuu>();
// The Driver child is what the tests look up by name to check its rigidbody and renderer after a
// wreck.
Host.Child(car, "Driver");

GameObject sparks = Host.Prefab("kipinat");
sparks.AddComponent<sparkslaskuri>();
// The sparks object carries sparkslaskuri, and Instantiate copies every component except the
// transform, so any copy made from it gets its own sparkslaskuri with started cleared.
driving.poly2 = sparks;
driving.health1 = new Texture();

aika timer = new GameObject("GUI Text2").AddComponent<aika>();
timer.label = new GameObject("aikateksti").AddComponent<GUIText>();
timer.ennatysaika = new GameObject("ennatysteksti").AddComponent<GUIText>();
timer.ruutulipputeksti = new GameObject("ruutulippu").AddComponent<GUIText>();
// All four star fields share one Texture object, so comparing textures cannot tell the star levels
// apart in this run.
timer.tahti0 = timer.tahti1 = timer.tahti2 = timer.tahti3 = new Texture();

GameObject points = new GameObject("GUI Text");
points.AddComponent<GUIText>();
points.AddComponent<rahat>();
new GameObject("tahti").AddComponent<GUITexture>();
new GameObject("healthkuva").AddComponent<GUITexture>();
new GameObject("aani3").AddComponent<AudioSource>();
new GameObject("aani6").AddComponent<AudioSource>();

GameObject police = new GameObject("poliisi");
police.tag = "poliisi";
police.transform.position = new Vector3(0, 0, 20);
GameObject heart = new GameObject("sydan");
heart.transform.position = new Vector3(0, 0, 60);
heart.AddComponent<sydantutkija>();

Host.Frame();
// A message that no script on the car answers is not thrown; it is kept in Host.Unanswered and
// printed at the end.
car.SendMessage("kayttaatata");
Host.Collide(car, police, new Vector3(0, 0, 40));
Host.Frame();
Host.Enter(car, heart);
// The tests show kellomuuttuja at 2 while the getaway runs and at 1 once a capture or crash ends
// it, so frames run until it leaves 2.
while (timer.kellomuuttuja == 2)
	Host.Frame();

Console.WriteLine(timer.label.text);
Console.WriteLine("Flag: " + timer.ruutulipputeksti.text);
Console.WriteLine(timer.ennatysaika.text);
// This reads 0 when no points were ever saved under rahasave.
Console.WriteLine("Points: " + PlayerPrefs.GetInt("rahasave"));
// Distinct is needed because every receiverless SendMessage adds another entry, so one message
// repeated each frame would otherwise be printed many times.
foreach (string message in Host.Unanswered.Distinct())
	Console.WriteLine("Unanswered: " + message);
foreach (string error in Host.Errors)
	Console.WriteLine("Error: " + error);
