/*
 * Drives the getaway scene's scripts through scripted play and checks what they leave behind.
 * City, Car and Police build the named objects, prefabs and wired fields that the scripts look up
 * by name. A test then moves time only through Host.Frame and Host.Run and injects collisions,
 * entries and SendMessage calls. Afterwards it reads scene counts, GUI texts and textures,
 * PlayerPrefs, and the receiverless messages gathered in Host.Unanswered. PlayerPrefs is static,
 * so values a test sets before City are what the scripts read.
 */
using System;
using UnityEngine;
using Xunit;

public class GetawayTests : Scene
{
	/// <summary>
	/// Builds the HUD texts, sounds and markers that scripts find by name, then the aika timer on
	/// GUI Text2 with its texts, four star textures and the roadblock and police prefabs it spawns.
	/// The timer is returned so tests can read its fields directly.
	/// </summary>
	static aika City()
	{
		Obj("GUI Text").With<rahat>().With<GUIText>();
		foreach (string n in "tahti,healthkuva".Split(','))
			Obj(n).With<GUITexture>();
		foreach (string n in "ennatys,lippu,leveltekstilopus,poliisintappoteksti2,rahatehtavateksti".Split(','))
			Obj(n).With<GUIText>();
		foreach (string n in "aani2,aani3,aani4,aani5,aani6,aani7".Split(','))
			Obj(n).With<AudioSource>();
		foreach (string n in "paikka1d,paikka2d,maa,Main Camera,Dual Joysticks,kaasupoljinta,autoonnappi,autostanappi,ampuu,sakko".Split(','))
			Obj(n);
		Obj("poliisintappoteksti").With<GUIText>().With<poliisintapot>();
		// label is the timer's own GUIText, while the record and flag texts live on the separate
		// ennatys and lippu objects.
		aika a = Obj("GUI Text2").With<GUIText>().AddComponent<aika>();
		a.label = a.guiText;
		a.ennatysaika = GameObject.Find("ennatys").guiText;
		a.ruutulipputeksti = GameObject.Find("lippu").guiText;
		a.tahti0 = new Texture();
		a.tahti1 = new Texture();
		a.tahti2 = new Texture();
		a.tahti3 = new Texture();
		// Count("tiesulku") is 0 before any spawn in J17, so this prefab itself is never counted
		// among the scene's tagged objects; only its copies are.
		a.tiesulku = Host.Prefab("tiesulku").Tagged("tiesulku");
		a.uusipoliisi = Host.Prefab("poliisi").Tagged("poliisi");
		return a;
	}

	static pelaajaosuu Car()
	{
		GameObject car = Obj("auto").Tagged("auto").With<Rigidbody>();
		GameObject driver = Host.Child(car, "Driver").With<Rigidbody>().With<Renderer>().With<Collider>();
		// The Driver starts hidden; Pelaajaosuu_WreckAtZeroHealth expects it to be shown again
		// after the wreck.
		driver.renderer.enabled = false;
		foreach (string n in "DoorR,TireFL,TireFR".Split(','))
			Host.Child(car, n);
		pelaajaosuu p = car.AddComponent<pelaajaosuu>();
		p.kaytossa = 1;
		p.poly2 = Host.Prefab("kipinat");
		p.savu = Host.Prefab("savu");
		p.health1 = new Texture();
		p.health2 = new Texture();
		p.health3 = new Texture();
		p.health4 = new Texture();
		p.health5 = new Texture();
		p.health6 = new Texture();
		return p;
	}

	static GameObject Police()
	{
		GameObject police = Obj("poliisi", 50).Tagged("poliisi");
		foreach (string n in "TireFR,TireFL,Tire_Front,Tire_Rear".Split(','))
			Host.Child(police, n);
		bottiosuu b = police.AddComponent<bottiosuu>();
		b.onkopoliisi = 1;
		b.poly2 = Host.Prefab("poly2");
		return police;
	}

	/// <summary>
	/// Counts every scene object with the tag, so spawned clones are included as well.
	/// </summary>
	static int Count(string tag)
	{
		return GameObject.FindGameObjectsWithTag(tag).Length;
	}

	/// <summary>
	/// This throws NullReferenceException if no object has that name or the object has no GUIText.
	/// </summary>
	static string Text(string name)
	{
		return GameObject.Find(name).guiText.text;
	}

	[Fact]
	public void J17_GetawayTimerAndWantedLevel()
	{
		aika a = City();
		levelia panel = Obj("leveltext").With<GUITexture>().AddComponent<levelia>();
		// Two starts are sent. With two starts the star texture is tahti2 and the run does not end
		// at 15 s, as Aika_RunUnderTwoStarsEndsAt15s shows.
		a.SendMessage("start");
		a.SendMessage("start");
		Host.Frame();
		// At 29.9 s the label reads 29.9 and no roadblock exists. After 0.2 s more (30.1 s) there
		// are eight roadblocks and rataon is 2, so the roadblock stage lies between those times.
		Host.Frame(29.9);
		Assert.Equal(a.tahti2, GameObject.Find("tahti").guiTexture.texture);
		Assert.Equal("Getaway Timer: 29.9", a.label.text);
		Assert.Equal(0, Count("tiesulku"));
		Host.Frame(0.2);
		Assert.Equal(8, Count("tiesulku"));
		Assert.Equal(2, panel.rataon);
		a.SendMessage("stop");
		// Precision 3 allows for float rounding in the summed frame times behind the saved 30.1.
		Assert.Equal(30.1f, PlayerPrefs.GetFloat("rata1aikasave"), 3);
		Assert.Equal("Rec: 30.1", a.ennatysaika.text);
		Assert.Equal("100 Points", Text("GUI Text"));
	}

	[Theory]
	[InlineData(0f, 0)]
	[InlineData(0.1f, 100)]
	public void Aika_RecordMustBeStrictlyBeaten(float margin, int paid)
	{
		aika a = City();
		a.SendMessage("start");
		Host.Run(5);
		// With margin 0 the record equals the current time, so nothing is paid and the roughly 5 s
		// time is not saved. With 0.1 the time exceeds the record, 100 points are paid and it is
		// saved. A longer time counts as better, and a tie does not win.
		a.rata1ennatys = a.timeUse2 - margin;
		a.SendMessage("stop");
		Assert.Equal(paid, PlayerPrefs.GetInt("rahasave"));
		Assert.Equal(paid > 0, PlayerPrefs.GetFloat("rata1aikasave") > 4.9f);
	}

	[Theory]
	[InlineData(1, 1)]
	[InlineData(2, 2)]
	public void Aika_RunUnderTwoStarsEndsAt15s(int stars, int running)
	{
		aika a = City();
		Obj("poliisi").Tagged("poliisi");
		for (int i = 0; i < stars; i++)
			a.SendMessage("start");
		// At exactly 15 s both runs are still going (2). At 15.1 s a one-start run has ended (1)
		// with vaikeus 0, while a two-start run goes on with vaikeus 2.
		Host.Run(15);
		Assert.Equal(2, a.kellomuuttuja);
		Host.Run(0.1);
		Assert.Equal(running, a.kellomuuttuja);
		Assert.Equal(stars == 1 ? 0 : 2, a.vaikeus);
		// ylinopeus2 reaches the script-less poliisi object made above and so shows as unanswered,
		// but only in the one-start run.
		Assert.Equal(stars == 1, Host.Unanswered.Contains("poliisi: ylinopeus2"));
	}

	[Fact]
	public void Aika_StagesFireOnceEachInOrder()
	{
		aika a = City();
		levelia panel = Obj("leveltext").With<GUITexture>().AddComponent<levelia>();
		a.SendMessage("start");
		a.SendMessage("start");
		Host.Frame();
		// At 59.9 s there are eight roadblocks and no police yet.
		Host.Frame(59.9);
		Assert.Equal(8, Count("tiesulku"));
		Assert.Equal(0, Count("poliisi"));
		Assert.Equal(2, panel.rataon);
		// A single 100 s frame passes the later stage times, and the counts show all of them done
		// within that frame: two more roadblocks, eight police cars and rataon 6.
		Host.Frame(100);
		Assert.Equal(10, Count("tiesulku"));
		Assert.Equal(8, Count("poliisi"));
		Assert.Equal(6, panel.rataon);
		// A further second adds nothing, so each stage fires once.
		Host.Run(1);
		Assert.Equal(10, Count("tiesulku"));
		Assert.Equal(8, Count("poliisi"));
	}

	[Fact]
	public void J18_DamageAndCapture()
	{
		aika a = City();
		pelaajaosuu p = Car();
		GameObject police = Police();
		GameObject walker = Obj("kavelija(Clone)").Tagged("kavelija").With<Rigidbody>().With<ajanotto>();
		walker.rigidbody.constraints = RigidbodyConstraints.FreezeRotation;
		Host.Frame();
		// Hitting a kadunmies raises vaikeus to 1 and sends autoosuu to it and ylinopeus to
		// poliisi, and neither receiver answers.
		Host.Collide(p.gameObject, Obj("kadunmies").Tagged("kadunmies").With<Rigidbody>(), Vector3.zero);
		Assert.Equal(1, a.vaikeus);
		Assert.Contains("kadunmies: autoosuu", Host.Unanswered);
		Assert.Contains("poliisi: ylinopeus", Host.Unanswered);
		Host.Run(1);
		// The police crash takes health from 5 to 4 and raises vaikeus to 2. healthkuva shows
		// health2, the police tires get tormaa with no receiver, and a poly2 copy appears.
		Host.Collide(p.gameObject, police, new Vector3(0, 0, 100));
		Assert.Equal(2, a.vaikeus);
		Assert.Equal(4, p.health);
		Assert.Equal(p.health2, GameObject.Find("healthkuva").guiTexture.texture);
		Assert.Contains("TireFR: tormaa", Host.Unanswered);
		Assert.Contains("Tire_Front: tormaa", Host.Unanswered);
		Assert.NotNull(GameObject.Find("poly2(Clone)"));
		Host.Run(1);
		// A poliisi-tagged object touching the walker ends the run whatever its name, so
		// kellomuuttuja drops to 1.
		Host.Collide(walker, Obj("tankki").Tagged("poliisi"), Vector3.zero);
		Assert.Equal(1, a.kellomuuttuja);
		a.SendMessage("start");
		Host.Run(1);
		// After a restart, the police touching the walker leaves kellomuuttuja at 1. It also
		// clears the walker's frozen rotation, shows the caught text and moves sakko to (0.5, 0.5,
		// 0).
		Host.Collide(police, walker, Vector3.zero);
		Assert.Equal(1, a.kellomuuttuja);
		Assert.Equal(RigidbodyConstraints.None, walker.rigidbody.constraints);
		Assert.Equal("Caught!!! Level:0", Text("leveltekstilopus"));
		Assert.Equal(new Vector3(0.5f, 0.5f, 0), GameObject.Find("sakko").transform.position);
	}

	[Fact]
	public void Pelaajaosuu_DamageOnlyOver90AndOncePerContact()
	{
		City();
		pelaajaosuu p = Car();
		GameObject talo = Obj("talo").Tagged("talo");
		Host.Frame();
		// A 90 on x does no damage, while 91 on y does. A second collision with no Separate in
		// between counts as the same contact, so health drops 5 to 4 only once, then to 3 after
		// the bodies part.
		Host.Collide(p.gameObject, talo, new Vector3(90, 0, 0));
		Host.Separate(p.gameObject, talo);
		Assert.Equal(5, p.health);
		Host.Collide(p.gameObject, talo, new Vector3(0, 91, 0));
		Host.Collide(p.gameObject, talo, new Vector3(0, 91, 0));
		Assert.Equal(4, p.health);
		Host.Separate(p.gameObject, talo);
		Host.Collide(p.gameObject, talo, new Vector3(0, 91, 0));
		Assert.Equal(3, p.health);
		Assert.Equal(p.health3, GameObject.Find("healthkuva").guiTexture.texture);
	}

	[Fact]
	public void Pelaajaosuu_WreckAtZeroHealth()
	{
		aika a = City();
		pelaajaosuu p = Car();
		GameObject talo = Obj("talo2").Tagged("talo2");
		// Starting at health 2, the first 100 hit leaves 1 with an empty text, and the second
		// wrecks the car.
		p.health = 2;
		Host.Frame();
		a.SendMessage("start");
		Host.Run(1);
		Host.Collide(p.gameObject, talo, new Vector3(100, 0, 0));
		Host.Separate(p.gameObject, talo);
		Assert.Equal("", Text("leveltekstilopus"));
		Host.Collide(p.gameObject, talo, new Vector3(100, 0, 0));
		Assert.Equal(p.health6, GameObject.Find("healthkuva").guiTexture.texture);
		Assert.Equal("Crashed!!Level:0", Text("leveltekstilopus"));
		Assert.Equal(1, a.kellomuuttuja);
		Assert.True(GameObject.Find("Driver").rigidbody.useGravity);
		Assert.True(GameObject.Find("Driver").renderer.enabled);
		Assert.Equal(new Vector3(1111, 1111, 1111), GameObject.Find("Dual Joysticks").transform.position);
		Assert.Equal("0 Cops destroyed", Text("poliisintappoteksti2"));
		Assert.Contains("Main Camera: lensi", Host.Unanswered);
	}

	[Fact]
	public void Pelaajaosuu_CaughtOnlyWhenSlow()
	{
		aika a = City();
		pelaajaosuu p = Car();
		a.SendMessage("start");
		Host.Run(1);
		// kiinnijaanyt after yli10 changes nothing, and after alle10 it catches the player, so the
		// latest speed message decides.
		p.SendMessage("yli10");
		p.SendMessage("kiinnijaanyt");
		Assert.Equal(2, a.kellomuuttuja);
		p.SendMessage("alle10");
		p.SendMessage("kiinnijaanyt");
		Assert.Equal(1, a.kellomuuttuja);
		Assert.Equal("Caught!!! Level:0", Text("leveltekstilopus"));
		Assert.Equal(30, GameObject.Find("Driver").rigidbody.mass);
		Assert.Equal(new Vector3(0.5f, 0.5f, 0), GameObject.Find("sakko").transform.position);
	}

	[Fact]
	public void Bottiosuu_SpeedMessagesAndThirdBullet()
	{
		GameObject police = Police();
		// The later message decides: yli10 after alle10 leaves nopeus at 1.
		police.SendMessage("alle10");
		police.SendMessage("yli10");
		Assert.Equal(1, police.GetComponent<bottiosuu>().nopeus);
		// The first two bullets leave no trace. The third wrecks the car: a poly2 copy appears and
		// hajosi goes out unanswered.
		police.SendMessage("luotiosuu");
		police.SendMessage("luotiosuu");
		Assert.Null(GameObject.Find("poly2(Clone)"));
		police.SendMessage("luotiosuu");
		Assert.NotNull(GameObject.Find("poly2(Clone)"));
		Assert.Contains("poliisi: hajosi", Host.Unanswered);
	}

	[Fact]
	public void J23_Pickups()
	{
		aika a = City();
		GameObject car = Car().gameObject;
		Obj("target", 1, 2, 3);
		Obj("linkku", 0, 0, 50);
		Obj("matkustaja").With<Animation>().With<matkustaja>();
		GameObject este = Obj("este").With<piilotaeste>();
		este.GetComponent<piilotaeste>().palikka = este.transform;
		// This is a local maker, so a fresh boost can be built again after the first ones are
		// consumed.
		GameObject Boost(int kind)
		{
			boosttutkija b = Obj("boost" + kind).AddComponent<boosttutkija>();
			b.boost = kind;
			b.voimakentta = Host.Prefab("kentta");
			b.tehtavaraha = Host.Prefab("raha");
			b.rahasijainti = Obj("rahapaikka", 5, 0, 5).transform;
			return b.gameObject;
		}
		GameObject[] pickups = { Boost(1), Boost(2), Boost(3), Obj("sydan").With<sydantutkija>(), Obj("health").With<healthtutkija>() };
		// After all five pickups are entered, points are 100. One second later the field copy sits
		// at target (1, 2, 3), lisaaika is 10, and the coin copy is at rahapaikka raised by 1 on
		// y, which is (5, 6, 5).
		Host.Frame();
		foreach (GameObject o in pickups)
			Host.Enter(car, o);
		Assert.Equal("100 Points", Text("GUI Text"));
		Host.Collide(car, este, Vector3.zero);
		Host.Run(1);
		Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("kentta(Clone)").transform.position);
		Assert.Equal(10, a.lisaaika);
		Assert.Equal(new Vector3(5, 6, 5), GameObject.Find("raha(Clone)").transform.position);
		Assert.Contains("Driver: healttia", Host.Unanswered);
		Assert.Equal("150 Points", Text("GUI Text"));
		Assert.All(pickups, o => Assert.Null(GameObject.Find(o.name)));
		Assert.Null(GameObject.Find("matkustaja"));
		Assert.Equal(-10, este.transform.position.y);
		GameObject again = Boost(3);
		Host.Frame();
		Host.Enter(car, again);
		// Across both boost-3 pickups, Main Camera received rahaan exactly once.
		Assert.Single(Host.Unanswered.FindAll(m => m == "Main Camera: rahaan"));
	}

	[Theory]
	[InlineData(typeof(piilotaraha003), 4.2f)]
	[InlineData(typeof(piilotaraha03), 4.2f)]
	[InlineData(typeof(piilotaraha11), 4.2f)]
	[InlineData(typeof(piilotaraha111), 4.2f)]
	[InlineData(typeof(piilotaraha22), 9f)]
	[InlineData(typeof(piilotaraha222), 4.2f)]
	public void J23_CoinHidesAndRaisesTheNext(Type type, float height)
	{
		GameObject coin = Obj("raha", 0, 1, 0).With<AudioSource>(), next = Obj("raha2", 3, -10, 0);
		// Reflection is needed because the script type is only known from the test data. GetField
		// finds only public fields, so a variant without palikka or raha2ylos would fail here with
		// NullReferenceException.
		object script = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(coin, null);
		type.GetField("palikka").SetValue(script, coin.transform);
		type.GetField("raha2ylos").SetValue(script, next.transform);
		Host.Collide(coin, Obj("auto").Tagged("auto"), Vector3.zero);
		Assert.Equal(new Vector3(0, -10, 0), coin.transform.position);
		// Every variant raises the next coin from -10 to 4.2 with x kept at 3, except
		// piilotaraha22, which raises it to 9.
		Assert.Equal(new Vector3(3, height, 0), next.transform.position);
		Assert.True(coin.audio.isPlaying);
	}

	[Fact]
	public void J26_CopKillMission()
	{
		// This is set before the scene is built, and the two kills add to it: 4 + 2 = 6.
		PlayerPrefs.SetInt("tuhotutsave", 4);
		City();
		Car();
		GameObject kills = GameObject.Find("poliisintappoteksti");
		Obj("pommi").With<pommilaskuri>();
		Host.Frame();
		kills.SendMessage("alkoi");
		kills.SendMessage("kuoli");
		kills.SendMessage("kuoli");
		Host.Frame();
		Assert.Equal("2 Cops destroyed", kills.guiText.text);
		Assert.Equal(6, PlayerPrefs.GetInt("tuhotutsave"));
		Assert.True(GameObject.Find("aani7").audio.isPlaying);
		Assert.Equal("49.8 Time left", Text("rahatehtavateksti"));
		Assert.Contains("auto: kuolematon", Host.Unanswered);
		// After 10 s the immunity ends with eikuolematon, the bomb object is removed and the kill
		// text is cleared.
		Host.Run(10);
		Assert.Contains("auto: eikuolematon", Host.Unanswered);
		Assert.Null(GameObject.Find("pommi"));
		Assert.Equal("", kills.guiText.text);
		kills.SendMessage("naytatapot");
		Assert.Equal("2 Cops destroyed", Text("poliisintappoteksti2"));
		// The rahalaskuri countdown reads 49.9 after one frame. Ten seconds later its text is
		// empty and kello is removed.
		Obj("kello").With<rahalaskuri>();
		Host.Frame();
		Assert.Equal("49.9 Time left", Text("rahatehtavateksti"));
		Host.Run(10);
		Assert.Equal("", Text("rahatehtavateksti"));
		Assert.Null(GameObject.Find("kello"));
	}
}
