/*
 * Tests walking and driving, camera and light following, weapons, hits and turrets. Helpers build
 * the HUD objects the scripts find by name, a timer whose three labels are one GUIText, and bullet
 * or rocket prefabs wired to their collision effects; Fire clones a prefab at a z position.
 * Messages sent through SendMessage that no script answers show up in Host.Unanswered, which is
 * how most tests prove a message went out. Turret tests count clones tagged ammus after given
 * spans of time.
 */
using UnityEngine;
using Xunit;

public class PeopleTests : Scene
{
	static void Near(Vector3 expected, Vector3 actual)
	{
		// Passes when the two points are within 0.01, and prints the actual point to three
		// decimals on failure.
		Assert.True(Vector3.Distance(expected, actual) < 0.01f, actual.ToString("F3"));
	}

	static float X(string name)
	{
		return GameObject.Find(name).transform.position.x;
	}

	static bool Shown(string name)
	{
		return GameObject.Find(name).renderer.enabled;
	}

	static aseenvaihto Hud()
	{
		// The HUD buttons start at x 5 so any move by the weapon or driving scripts is visible.
		foreach (string name in new[] { "ampuu", "ampuu2", "kaasupoljinta" })
			Obj(name, 5);
		Obj("LeftJoystick").With<GUITexture>();
		Obj("aani").With<AudioSource>();
		foreach (string name in new[] { "RPG", "RPG2", "ak1", "ak2", "ak3" })
			Obj(name).With<Renderer>();
		aseenvaihto vaihto = Obj("aseenvaihto", 5).With<GUITexture>().AddComponent<aseenvaihto>();
		vaihto.Weapon2Texture = new Texture();
		vaihto.Weapon3Texture = new Texture();
		return vaihto;
	}

	static aika Timer()
	{
		Obj("tahti").With<GUITexture>();
		aika timer = Obj("GUI Text2").With<GUIText>().AddComponent<aika>();
		// One GUIText serves as all three labels, so whichever label a script writes, the test
		// reads it from that object.
		timer.label = timer.ennatysaika = timer.ruutulipputeksti = timer.guiText;
		return timer;
	}

	static GameObject Weapon(string name)
	{
		GameObject ammus = Host.Prefab(name).With<Rigidbody>();
		// A luoti gets luoti and luotitormaa with dust and blood effects; any other name gets lu
		// and sinkotormaa with the explosion and its blast area.
		if (name == "luoti")
		{
			luotitormaa tormaa = ammus.With<luoti>().AddComponent<luotitormaa>();
			tormaa.poly = Host.Prefab("poly");
			tormaa.veri = Host.Prefab("veri");
		}
		else
		{
			sinkotormaa tormaa = ammus.With<lu>().AddComponent<sinkotormaa>();
			tormaa.rajahys = Host.Prefab("rajahys");
			tormaa.rajahysalue = Host.Prefab("rajahysalue").With<rajahysalue>();
		}
		return ammus;
	}

	static GameObject Fire(GameObject ammus, float z)
	{
		return (GameObject)Object.Instantiate(ammus, new Vector3(0, 0, z), Quaternion.identity);
	}

	/// <summary>Both turrets face -z, away from the player and the target; a shot's own y runs along the barrel.</summary>
	static void Turrets(float matka)
	{
		GameObject luoti2 = Host.Prefab("ammus").Tagged("ammus").With<lu>();
		Obj("Player(Clone)", 0, 0, matka).Tagged("Player");
		Obj("target", 0, 0, matka);
		GameObject tykki = Obj("tykki").With<AudioSource>();
		tykki2 ase = tykki.AddComponent<tykki2>();
		ase.luoti2 = luoti2;
		ase.ampumispaikka = Piippu(tykki);
		GameObject kaanto = Obj("tykkikaanto").With<AudioSource>();
		tykkikaanto ase2 = kaanto.AddComponent<tykkikaanto>();
		ase2.luoti2 = luoti2;
		ase2.ampumispaikka = Piippu(kaanto);
	}

	static GameObject Piippu(GameObject tykki)
	{
		// The turret is turned to face -z and the barrel is pitched 90 degrees under it, giving
		// the fire point the orientation the shots start with.
		tykki.transform.eulerAngles = new Vector3(0, 180, 0);
		GameObject piippu = Host.Child(tykki, "piippu");
		piippu.transform.eulerAngles = new Vector3(90, 180, 0);
		return piippu;
	}

	[Fact]
	public void J19_WalkingAndDriving()
	{
		GameObject car = Obj("auto", 100, 0, 100).Tagged("auto").With<AudioSource>();
		car.transform.eulerAngles = new Vector3(0, 90, 0);
		car.audio.Play();
		GameObject walker = Host.Prefab("kavelija").Tagged("kavelija").With<ovitutkii>();
		GameObject door = Obj("autoonnappi", 110);
		GameObject exit = Obj("autostanappi", 0.1f).With<autostanappi>().With<PedestrianAutoSwitch>();
		exit.GetComponent<autostanappi>().pelaaja = walker;
		GameObject camera = Obj("Main Camera", 0, 70).With<AudioSource>();
		Hud();
		// Leaving the car spawns a walker clone at (84, 5, 100), retags the car auto2, stops its
		// sound, sends it eiautossa and swaps the positions of the exit and door buttons.
		Host.Click(exit);
		GameObject clone = GameObject.Find("kavelija(Clone)");
		Near(new Vector3(84, 5, 100), clone.transform.position);
		Assert.Equal("auto2", car.tag);
		Assert.False(car.audio.isPlaying);
		Assert.Contains("auto: eiautossa", Host.Unanswered);
		Assert.Equal(111.2f, exit.transform.position.x);
		Assert.Equal(0.1f, door.transform.position.x);

		kameraseuraa follow = camera.AddComponent<kameraseuraa>();
		follow.liikkuukuva = new Texture();
		follow.ajaakuva = new Texture();
		Host.Frame();
		vihollisiatutkija ai = Obj("poliisi1", 500).Tagged("poliisi").AddComponent<vihollisiatutkija>();
		vihollisiatutkija2 ai2 = Obj("vihollinen", 500).Tagged("vihollisia").AddComponent<vihollisiatutkija2>();
		taksi1ajaa taxi = Obj("taksi1", 500).Tagged("auto2").AddComponent<taksi1ajaa>();
		// autoonsisaan puts the exit button back at x 0.1 and tells the walker clone eiautossa.
		exit.SendMessage("autoonsisaan");
		Assert.Equal(0.1f, exit.transform.position.x);
		Assert.Contains("kavelija(Clone): eiautossa", Host.Unanswered);
		car.tag = "auto"; // the walker's own script, not in src, tags the car back
		// autoon points the camera, both enemy trackers and the taxi at the car and switches the
		// HUD to driving mode.
		follow.autoon();
		Assert.Same(car.transform, follow.target);
		Assert.All(new[] { ai.target, ai2.target, taxi.destination }, t => Assert.Same(car.transform, t));
		Assert.Equal(0.1f, X("kaasupoljinta"));
		Assert.Same(follow.ajaakuva, GameObject.Find("LeftJoystick").guiTexture.texture);
		Assert.Equal(110.1f, X("ampuu"));
		Assert.True(GameObject.Find("aani").audio.isPlaying);

		// poisautosta reverses the switch: every follower targets the walker clone and the HUD
		// returns to walking mode.
		follow.poisautosta();
		Assert.Same(clone.transform, follow.target);
		Assert.All(new[] { ai.target, ai2.target, taxi.destination }, t => Assert.Same(clone.transform, t));
		Assert.Equal(110.1f, X("kaasupoljinta"));
		Assert.Same(follow.liikkuukuva, GameObject.Find("LeftJoystick").guiTexture.texture);
		Assert.Equal(110.9f, X("aseenvaihto"));
		Assert.False(GameObject.Find("aani").audio.isPlaying);
	}

	[Fact]
	public void J20_Following()
	{
		// autotaso 2 and an object at (10, 0, 50) give the follow scripts a target; the camera
		// keeps its height 70 and sits distance behind and distance3 beside it.
		PlayerPrefs.SetInt("autotaso", 2);
		Obj("kavelija(Clone)", 10, 0, 50).Tagged("kavelija");
		GameObject car = Obj("auto", 30, 5, 40).Tagged("auto");
		car.transform.eulerAngles = new Vector3(0, 90, 0);
		Host.Child(car, "Driver");
		Obj("Player(Clone)", 500);
		Obj("Player2(Clone)", 10, 0, 50);
		Obj("tehtavaraha(Clone)", 200, 0, 300);
		kameraseuraa follow = Obj("Main Camera", 0, 70).AddComponent<kameraseuraa>();
		follow.distance = 30;
		follow.distance3 = 5;
		seuraaonline online = Obj("online").AddComponent<seuraaonline>();
		online.distance = 30;
		online.distance2 = -20;
		online.distance3 = 5;
		GameObject light = Obj("valo").With<valoseuraa>();
		GameObject shadow = Obj("varjo", 0, 1).With<varjoseuraa>();
		GameObject cloud = Obj("pilvi", 0, 50, 149.8f).With<pilvenliikuttaja>();
		Host.Frame();
		Near(new Vector3(5, 70, 20), follow.transform.position);
		Near(new Vector3(5, 20, 20), online.transform.position);
		Near(new Vector3(30, 1, 40), shadow.transform.position);
		Assert.Equal(90, shadow.transform.eulerAngles.y, 2);
		// The light stays at the origin until seuraa, then settles 25 units above the car.
		Near(Vector3.zero, light.transform.position);
		light.SendMessage("seuraa");
		Host.Run(0.1);
		Near(new Vector3(30, 25, 40), light.transform.position);
		Near(new Vector3(0.296f, 50, 148.6f), cloud.transform.position);

		// yli30 lifts the camera to 71.04; each rahaan swings it toward the money at (200, 0, 300)
		// for a second and back within the next.
		follow.yli30();
		Assert.Equal(71.04f, follow.transform.position.y, 3);
		for (int reward = 0; reward < 2; reward++)
		{
			follow.SendMessage("rahaan");
			Host.Run(1);
			Assert.InRange(follow.transform.position.x, 50, 130);
			Assert.InRange(follow.transform.position.z, 100, 230);
			Host.Run(1);
			Near(new Vector3(5, 71.04f, 20), follow.transform.position);
		}

		// lensi with yli30 moves the camera to (-4, 40, 14) on the next frame.
		follow.SendMessage("lensi");
		follow.yli30();
		Host.Frame();
		Near(new Vector3(-4, 40, 14), follow.transform.position);

		// The car faces +x, so moving 30 along its own z carries the light from x 30 to 60.
		car.transform.Translate(0, 0, 30);
		Host.Frame();
		Near(new Vector3(60, 25, 40), light.transform.position);
	}

	[Fact]
	public void J21_Weapons()
	{
		// Owning both weapons starts on weapon 2, with the switch button at x 0.9 and the fire
		// button at 0.2.
		PlayerPrefs.SetInt("moottoritaso2", 1);
		PlayerPrefs.SetInt("moottoritaso3", 1);
		aseenvaihto vaihto = Hud();
		aika timer = Timer();
		GameObject police = Obj("poliisi1", 0, 0, 60).Tagged("poliisi").With<Rigidbody>().With<bottiosuu>();
		GameObject mies = Obj("mies", 0, 0, 80).Tagged("kadunmies").With<Rigidbody>();
		Host.Frame();
		Assert.Equal(2, vaihto.aseon);
		Assert.Equal(0.9f, X("aseenvaihto"));
		Assert.Equal(0.2f, X("ampuu"));
		Assert.False(Shown("RPG"));
		Assert.Contains("ampuu: ase2", Host.Unanswered);
		// Each click toggles between weapons 3 and 2, swapping the shown model between RPG and
		// ak1.
		Host.Click(vaihto.gameObject);
		Assert.Equal(3, vaihto.aseon);
		Assert.Same(vaihto.Weapon3Texture, vaihto.guiTexture.texture);
		Assert.True(Shown("RPG"));
		Assert.False(Shown("ak1"));
		Host.Click(vaihto.gameObject);
		Assert.Equal(2, vaihto.aseon);
		Assert.True(Shown("ak1"));

		// A bullet moves 20 units along its own y in one frame; hitting police leaves dust, takes
		// police health to 2, sends ylinopeus and raises vaikeus to 1.
		GameObject bullet = Fire(Weapon("luoti"), 0);
		Host.Frame();
		Near(new Vector3(0, 20, 0), bullet.transform.position);
		Host.Collide(bullet, police, Vector3.zero);
		Host.Frame();
		Assert.False(bullet);
		Assert.NotNull(GameObject.Find("poly(Clone)"));
		Assert.Equal(2, police.GetComponent<bottiosuu>().health);
		Assert.Contains("poliisi1: ylinopeus", Host.Unanswered);
		Assert.Equal(1, timer.vaikeus);

		GameObject rocket = Fire(Weapon("raketti"), 78);
		Host.Frame();
		Near(new Vector3(0, 10, 78), rocket.transform.position);
		// The rocket pushes the man away along +z; its blast area then pushes the police behind it
		// along -z and raises vaikeus to 2.
		Host.Collide(rocket, mies, Vector3.zero);
		Assert.Contains("mies: sinkoosuu5", Host.Unanswered);
		Assert.True(mies.rigidbody.velocity.z > 0);
		Host.Collide(GameObject.Find("rajahysalue(Clone)"), police, Vector3.zero);
		Assert.Contains("poliisi1: sinkoosuu", Host.Unanswered);
		Assert.True(police.rigidbody.velocity.z < 0);
		Assert.Equal(2, timer.vaikeus);

		// At distance 100 both turrets fire within 2.1 s, and each shot moves 10 along z per
		// frame.
		Turrets(100);
		Host.Run(2.1);
		GameObject[] shots = GameObject.FindGameObjectsWithTag("ammus");
		Assert.Equal(2, shots.Length);
		Vector3[] from = { shots[0].transform.position, shots[1].transform.position };
		Host.Frame();
		for (int i = 0; i < 2; i++)
			Near(from[i] + new Vector3(0, 0, 10), shots[i].transform.position);
	}

	/// <summary>
	/// With no weapon owned, aseon stays 0 and the switch button moves to x 10; with only one
	/// weapon, that one is chosen, and a click never changes it.
	/// </summary>
	[Theory]
	[InlineData(0, 0, 0, 10f)]
	[InlineData(0, 1, 3, 0.9f)]
	[InlineData(1, 0, 2, 0.9f)]
	public void WeaponChoiceByOwnership(int ase2, int ase3, int aseon, float x)
	{
		PlayerPrefs.SetInt("moottoritaso2", ase2);
		PlayerPrefs.SetInt("moottoritaso3", ase3);
		aseenvaihto vaihto = Hud();
		Host.Frame();
		Assert.Equal(aseon, vaihto.aseon);
		Assert.Equal(x, X("aseenvaihto"));
		Host.Click(vaihto.gameObject);
		Assert.Equal(aseon, vaihto.aseon);
	}

	/// <summary>
	/// Each row names the shot, the target's tag and name, the effect that must be cloned, the
	/// expected message and the vaikeus the hit leaves: buildings give no message and no star.
	/// </summary>
	[Theory]
	[InlineData("luoti", "talo", "talo", "poly", "", 0)]
	[InlineData("luoti", "auto2", "taksi1", "poly", "taksi1: luotiosuu4", 1)]
	[InlineData("luoti", "kadunmies", "mies", "veri", "mies: luotiosuu", 1)]
	[InlineData("luoti", "rikollinen", "kohde", "poly", "kohde: luotiosuu", 1)]
	[InlineData("raketti", "talo2", "talo", "rajahys", "", 0)]
	[InlineData("raketti", "auto2", "taksi1", "rajahysalue", "taksi1: sinkoosuu4", 1)]
	[InlineData("raketti", "auto2", "bussi", "rajahysalue", "bussi: sinkoosuu2", 1)]
	[InlineData("raketti", "rikollinen", "kohde", "rajahysalue", "kohde: sinkoosuu", 1)]
	public void HitsByKind(string ammus, string tag, string name, string effect, string message, int stars)
	{
		aika timer = Timer();
		GameObject target = Obj(name, 0, 0, 10).Tagged(tag).With<Rigidbody>();
		GameObject shot = Fire(Weapon(ammus), 8);
		Host.Collide(shot, target, Vector3.zero);
		Host.Frame();
		Assert.False(shot);
		Assert.NotNull(GameObject.Find(effect + "(Clone)"));
		if (message != "")
			Assert.Contains(message, Host.Unanswered);
		Assert.Equal(stars, timer.vaikeus);
	}

	[Theory]
	[InlineData(190, 1)]
	[InlineData(210, 0)]
	public void TurretsFireOnlyInRangeEvery2s(float matka, int tykkeja)
	{
		Turrets(matka);
		Host.Run(1.9);
		Assert.Empty(GameObject.FindGameObjectsWithTag("ammus"));
		Host.Run(2.2);
		Assert.Equal(2 * tykkeja, GameObject.FindGameObjectsWithTag("ammus").Length);
	}
}
