/*
 * Drives the shop scripts through a scripted Unity scene and checks the resulting PlayerPrefs
 * values, on-screen texts, textures, colours and positions. Each test seeds the stored points and
 * levels under "rahasave" and the other keys, builds the objects a script looks up by name, then
 * clicks, hovers or steps frames through Host. Nappi attaches a shop script chosen by its class
 * name, so one theory can cover many purchase buttons. Rahat and Teksti read results back, and the
 * Rule_ theories pin down the limits on buying.
 */
using System;
using UnityEngine;
using Xunit;

public class ShopTests : Scene
{
	/// <summary>
	/// Every test starts with these objects because the shop scripts find them by name: the
	/// "tausta" backdrop and the level labels for the four "lipas" lines and the fourth "nopeus"
	/// line.
	/// </summary>
	public ShopTests()
	{
		Obj("tausta").With<rahat>().With<Renderer>();
		for (int i = 1; i <= 4; i++)
			Obj("lipastasotext" + i).With<TextMesh>();
		Obj("nopeustasotext4").With<TextMesh>();
	}

	/// <summary>
	/// Reads the stored points fresh each time. Unity's GetInt returns 0 for a key that was never
	/// set, which the zero-level assertions rely on.
	/// </summary>
	static int Rahat => PlayerPrefs.GetInt("rahasave");

	static string Teksti(string nimi) => GameObject.Find(nimi).GetComponent<TextMesh>().text;

	/// <summary>
	/// Builds a clickable button with the AudioSource and Renderer that the purchase scripts use,
	/// then attaches the script whose class name is given.
	/// </summary>
	static GameObject Nappi(string skripti)
	{
		GameObject o = Obj(skripti).With<AudioSource>().With<Renderer>();
		// AddComponent<T> needs a type known at compile time, so the class is looked up by name in
		// the assembly that holds rahat and the generic method is closed over it at run time.
		typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(typeof(rahat).Assembly.GetType(skripti)).Invoke(o, null);
		return o;
	}

	[Fact]
	public void J9_Points()
	{
		PlayerPrefs.SetInt("rahasave", 1000);
		rahat r = Obj("GUI Text").With<GUIText>().With<rahat>().GetComponent<rahat>();
		// Each action is applied in turn to a running total starting at 1000: +50 gives 1050, +100
		// gives 1150, +500 gives 1650, -100 gives 1550 and -1000 gives 550. The label must show
		// the final total.
		Action[] teot = { r.lisaa50, r.lisaa100, r.lisaa500, r.vahenna100, r.vahenna1000 };
		int[] odotus = { 1050, 1150, 1650, 1550, 550 };
		for (int i = 0; i < teot.Length; i++)
		{
			teot[i]();
			Assert.Equal(odotus[i], Rahat);
		}
		Assert.Equal("550 Points", r.guiText.text);
	}

	[Fact]
	public void J10_BuyingWithPoints()
	{
		PlayerPrefs.SetInt("rahasave", 2500);
		// With 2500 points, weapon 2 costs 2000 and leaves 500. The second click must charge
		// nothing, because the weapon is already flagged as bought.
		GameObject ase2 = Nappi("ostaase2");
		Host.Click(ase2);
		Assert.Equal(500, Rahat);
		Assert.Equal(1, PlayerPrefs.GetInt("onkoaseostettu2save"));
		Assert.True(ase2.audio.isPlaying);
		Host.Click(ase2);
		Assert.Equal(500, Rahat);

		PlayerPrefs.SetInt("rahasave", 30000);
		Host.Click(Nappi("ostaase3"));
		Assert.Equal(20000, Rahat);
		Host.Click(Nappi("ostaase4"));
		Assert.Equal(0, Rahat);
		Assert.Equal(1, PlayerPrefs.GetInt("onkoaseostettu3save"));
		Assert.Equal(1, PlayerPrefs.GetInt("onkoaseostettu4save"));

		// ostaase1 is only checked for setting autotaso to 1.
		Host.Click(Nappi("ostaase1"));
		Assert.Equal(1, PlayerPrefs.GetInt("autotaso"));
	}

	[Fact]
	public void J11_CarChoice()
	{
		// Car 3 is already owned, and 4999 points must not be enough to buy car 2, so clicking it
		// leaves the selection unchanged.
		PlayerPrefs.SetInt("auto3save", 1);
		PlayerPrefs.SetInt("rahasave", 4999);
		GameObject[] hinnat = { Obj("hinta2", 1, 2, 5), Obj("hinta22", 1, 2, 5), Obj("hinta222", 1, 2, 5) };
		for (int i = 1; i <= 4; i++)
		{
			Obj("auto" + i).With<Renderer>();
			Nappi("ostaauto" + i);
		}
		// After one frame only the second price marker is moved to z -40, while the other two stay
		// at z 5.
		Host.Frame();
		Assert.Equal(new Vector3(1, 2, 5), hinnat[0].transform.position);
		Assert.Equal(new Vector3(1, 2, -40), hinnat[1].transform.position);
		Assert.Equal(new Vector3(1, 2, 5), hinnat[2].transform.position);
		for (int i = 1; i <= 4; i++)
		{
			Host.Click(GameObject.Find("ostaauto" + i));
			// Expected selection after each click: car 1 gives 1, car 2 keeps 1 because it is not
			// bought, car 3 gives 3, and car 4 keeps 3 through Math.Min(4, 3). The selected car is
			// grey and all others are white.
			int valittu = i == 2 ? 1 : Math.Min(i, 3);
			Assert.Equal(valittu, PlayerPrefs.GetInt("autotaso"));
			for (int j = 1; j <= 4; j++)
				Assert.Equal(j == valittu ? Color.gray : Color.white, GameObject.Find("auto" + j).renderer.material.color);
		}
		Assert.Equal(0, PlayerPrefs.GetInt("auto2save"));
		Assert.False(GameObject.Find("ostaauto2").audio.isPlaying);

		// With 30000 points the same button buys car 2, selects it, recolours it and plays its
		// sound.
		PlayerPrefs.SetInt("rahasave", 30000);
		Host.Click(GameObject.Find("ostaauto2"));
		Assert.Equal(1, PlayerPrefs.GetInt("auto2save"));
		Assert.Equal(2, PlayerPrefs.GetInt("autotaso"));
		Assert.Equal(Color.gray, GameObject.Find("auto2").renderer.material.color);
		Assert.Equal(Color.white, GameObject.Find("auto1").renderer.material.color);
		Assert.True(GameObject.Find("ostaauto2").audio.isPlaying);
	}

	[Theory]
	[InlineData(1, "rengastaso", 2000)]
	[InlineData(2, "rengastaso2", 600)]
	[InlineData(3, "rengastaso3", 1000)]
	[InlineData(4, "rengastaso4", 2000)]
	public void J12_UpgradeLines(int n, string avain, int hinta)
	{
		// Starting with exactly two prices' worth of points, two clicks must spend everything and
		// raise the level from 0 to 2, so the label goes from "0 / 5" to "2 / 5".
		PlayerPrefs.SetInt("rahasave", 2 * hinta);
		GameObject nappi = Nappi("ostalipas" + n);
		Host.Frame();
		Assert.Equal("0 / 5", Teksti("lipastasotext" + n));
		Host.Click(nappi);
		Host.Click(nappi);
		Assert.Equal(0, Rahat);
		Assert.Equal(2, PlayerPrefs.GetInt(avain));
		Assert.Equal("2 / 5", Teksti("lipastasotext" + n));
	}

	[Fact]
	public void J13_EngineUpgrades()
	{
		// The first three engine upgrades are bought once each with exactly their price. The
		// fourth is bought twice with 4000 points and has a top of 3.
		int[] hinnat = { 400, 2000, 1000 };
		string[] avaimet = { "moottoritaso", "moottoritaso2", "moottoritaso3" };
		for (int i = 0; i < 3; i++)
		{
			PlayerPrefs.SetInt("rahasave", hinnat[i]);
			Host.Click(Nappi("ostanopeus" + (i + 1)));
			Assert.Equal(0, Rahat);
			Assert.Equal(1, PlayerPrefs.GetInt(avaimet[i]));
		}
		PlayerPrefs.SetInt("rahasave", 4000);
		GameObject nappi = Nappi("ostanopeus4");
		Host.Click(nappi);
		Host.Click(nappi);
		Assert.Equal(0, Rahat);
		Assert.Equal(2, PlayerPrefs.GetInt("moottoritaso4"));
		Assert.Equal("2 / 3", Teksti("nopeustasotext4"));
	}

	[Fact]
	public void J14_ShopDisplay()
	{
		// The shop view is built from the stored state: weapon 2 is owned, engine 2 is at level 1,
		// and "rengastaso" is at 1.
		PlayerPrefs.SetInt("rahasave", 1234);
		PlayerPrefs.SetInt("onkoaseostettu2save", 1);
		PlayerPrefs.SetInt("moottoritaso2", 1);
		PlayerPrefs.SetInt("rengastaso", 1);
		GameObject teksti = Obj("GUI Text").With<GUIText>();
		foreach (string nimi in new[] { "asehinta2", "asehinta3", "nopeushinta2", "nopeushinta22" })
			Obj(nimi).With<TextMesh>().GetComponent<TextMesh>().text = "2000";
		GameObject ase2 = Obj("ostaase2").With<Renderer>(), nopeus2 = Obj("ostanopeus2").With<Renderer>();
		paivitaammuksetkauppaan kauppa = Obj("kauppa").With<paivitaammuksetkauppaan>().GetComponent<paivitaammuksetkauppaan>();
		kauppa.kuva1 = new Texture();
		kauppa.varikko2 = new Texture();
		kauppa.varikko3 = new Texture();
		Host.Frame();
		Assert.Equal("1234 Points", teksti.guiText.text);
		// Only the "asehinta3" price stays visible. The other three labels are cleared, which
		// matches the items already owned.
		Assert.Equal(new[] { "", "2000", "", "" }, new[] { Teksti("asehinta2"), Teksti("asehinta3"), Teksti("nopeushinta2"), Teksti("nopeushinta22") });
		Assert.Same(kauppa.kuva1, ase2.renderer.material.mainTexture);
		Assert.Same(kauppa.kuva1, nopeus2.renderer.material.mainTexture);
		Texture tausta() => GameObject.Find("tausta").renderer.material.mainTexture;
		Assert.Same(kauppa.varikko2, tausta());
		// The backdrop texture follows "rengastaso" on each frame: level 1 shows varikko2 and
		// level 2 shows varikko3.
		PlayerPrefs.SetInt("rengastaso", 2);
		Host.Frame();
		Assert.Same(kauppa.varikko3, tausta());
	}

	[Fact]
	public void J15_ShopTabs()
	{
		// All three panels start at x 500. Clicking a tab moves its own panel to x 0 and parks the
		// others at x 1110, keeping y and z. The active tab turns white and the rest turn grey.
		string[] paneelit = { "muut", "ammukset", "aseet" };
		foreach (string p in paneelit)
			Obj(p, 500, 3, 4);
		GameObject[] välilehdet = {
			Obj("upit").With<muutesille>(), Obj("ammos").With<ammuksetesille>(), Obj("weapons").With<aseetesille>() };
		foreach (GameObject v in välilehdet)
			v.With<Renderer>().With<AudioSource>();
		for (int i = 0; i < 3; i++)
		{
			Host.Click(välilehdet[i]);
			Assert.True(välilehdet[i].audio.isPlaying);
			for (int j = 0; j < 3; j++)
			{
				Assert.Equal(new Vector3(i == j ? 0 : 1110, 3, 4), GameObject.Find(paneelit[j]).transform.position);
				Assert.Equal(i == j ? Color.white : Color.gray, välilehdet[j].renderer.material.color);
			}
		}
	}

	[Fact]
	public void J16_GaragePreviews()
	{
		// Each resume script is hovered for one frame. The stored levels decide which preview
		// objects stay at z 5 and which are moved to z -60, and where hyppyri and uuteenrataan are
		// placed.
		PlayerPrefs.SetInt("moottoritaso", 2);
		PlayerPrefs.SetInt("ratataso", 1);
		PlayerPrefs.SetInt("rengastaso", 2);
		foreach (string nimi in new[] { "moottori1", "moottori2", "moottori3", "nextlevel", "hyppyri", "uuteenrataan", "rengas1", "rengas2", "rengas3", "oikeemerkki", "vasenmerkki" })
			Obj(nimi, 1, 2, 5);
		GameObject kaasu = Obj("kaasumerkki").With<AudioSource>(), nappi = Obj("newgamebutton").With<AudioSource>();
		Texture kuva3 = new Texture();
		foreach (string nimi in new[] { "omaautokuva", "omaautokuva2" })
			Obj(nimi).With<Renderer>().With<tekstuuri1>().GetComponent<tekstuuri1>().kuva3 = kuva3;
		foreach (GameObject o in new[] { Obj("m").With<moottoriresume>(), Obj("r").With<rataresume>(), Obj("g").With<rengasresume>(), Obj("t").With<tekstuuriresume>() })
		{
			Host.Hover(o);
			Host.Frame();
		}
		Vector3 Paikka(string nimi) => GameObject.Find(nimi).transform.position;
		Assert.Equal(new[] { -60f, -60f, 5f, -60f, -60f, -60f, 5f }, new[] { Paikka("moottori1").z, Paikka("moottori2").z, Paikka("moottori3").z, Paikka("nextlevel").z, Paikka("rengas1").z, Paikka("rengas2").z, Paikka("rengas3").z });
		Assert.Equal(new Vector3(1, 3.3f, 5), Paikka("hyppyri"));
		Assert.Equal(new Vector3(1, 8, 5), Paikka("uuteenrataan"));
		Assert.Equal(new[] { .7f, .5f, .77f }, new[] { nappi.audio.pitch, nappi.audio.volume, kaasu.audio.pitch });
		// These messages went to objects with no receiver. They include the speed value 144 sent
		// to kaasumerkki and the tyre choice sent to both arrow markers.
		Assert.Equal(new[] { "kaasumerkki: vaihanopeus144", "oikeemerkki: rengas2", "vasenmerkki: rengas2" }, Host.Unanswered);
		Assert.Same(kuva3, GameObject.Find("omaautokuva").renderer.material.mainTexture);
		Assert.Same(kuva3, GameObject.Find("omaautokuva2").renderer.material.mainTexture);
	}

	[Theory]
	[InlineData("ostaase2", 2000, "onkoaseostettu2save")]
	[InlineData("ostaase3", 10000, "onkoaseostettu3save")]
	[InlineData("ostaase4", 20000, "onkoaseostettu4save")]
	[InlineData("ostalipas1", 2000, "rengastaso")]
	[InlineData("ostalipas2", 600, "rengastaso2")]
	[InlineData("ostalipas3", 1000, "rengastaso3")]
	[InlineData("ostalipas4", 2000, "rengastaso4")]
	[InlineData("ostanopeus1", 400, "moottoritaso")]
	[InlineData("ostanopeus2", 2000, "moottoritaso2")]
	[InlineData("ostanopeus3", 1000, "moottoritaso3")]
	[InlineData("ostanopeus4", 2000, "moottoritaso4")]
	public void Rule_TooFewPointsTakeNothing(string skripti, int hinta, string avain)
	{
		// One point short of the price must leave both the points and the level key unchanged.
		PlayerPrefs.SetInt("rahasave", hinta - 1);
		Host.Click(Nappi(skripti));
		Assert.Equal(hinta - 1, Rahat);
		Assert.Equal(0, PlayerPrefs.GetInt(avain));
	}

	[Theory]
	[InlineData("ostaase3", "onkoaseostettu3save")]
	[InlineData("ostaase4", "onkoaseostettu4save")]
	[InlineData("ostanopeus1", "moottoritaso")]
	[InlineData("ostanopeus2", "moottoritaso2")]
	[InlineData("ostanopeus3", "moottoritaso3")]
	public void Rule_BoughtItemNotBoughtTwice(string skripti, string avain)
	{
		// Even with plenty of points, a key already set to 1 blocks a second purchase of a
		// one-time item.
		PlayerPrefs.SetInt("rahasave", 50000);
		PlayerPrefs.SetInt(avain, 1);
		Host.Click(Nappi(skripti));
		Assert.Equal(50000, Rahat);
		Assert.Equal(1, PlayerPrefs.GetInt(avain));
	}

	[Theory]
	[InlineData("ostalipas1", "rengastaso", 2000, 5, "lipastasotext1")]
	[InlineData("ostalipas2", "rengastaso2", 600, 5, "lipastasotext2")]
	[InlineData("ostalipas3", "rengastaso3", 1000, 5, "lipastasotext3")]
	[InlineData("ostalipas4", "rengastaso4", 2000, 5, "lipastasotext4")]
	[InlineData("ostanopeus4", "moottoritaso4", 2000, 3, "nopeustasotext4")]
	public void Rule_LevelStopsAtTop(string skripti, string avain, int hinta, int huippu, string teksti)
	{
		// Starting one level below the top, the first click buys the last level. The second click
		// must neither charge nor raise the level further, so only one price is deducted.
		PlayerPrefs.SetInt("rahasave", 10000);
		PlayerPrefs.SetInt(avain, huippu - 1);
		GameObject nappi = Nappi(skripti);
		Host.Click(nappi);
		Host.Click(nappi);
		Assert.Equal(10000 - hinta, Rahat);
		Assert.Equal(huippu, PlayerPrefs.GetInt(avain));
		Assert.Equal(huippu + " / " + huippu, Teksti(teksti));
	}

	[Theory]
	[InlineData("ostalipas1", "rengastaso")]
	[InlineData("ostalipas2", "rengastaso2")]
	[InlineData("ostalipas3", "rengastaso3")]
	[InlineData("ostalipas4", "rengastaso4")]
	[InlineData("ostanopeus4", "moottoritaso4")]
	public void Rule_HeldButtonBuysOnceUntilReleased(string skripti, string avain)
	{
		PlayerPrefs.SetInt("rahasave", 10000);
		GameObject nappi = Nappi(skripti);
		// Holding the button for half a second buys only one level. A new purchase needs a release
		// and a fresh press, and that press buys on its own frame.
		Host.Press(nappi);
		Host.Run(0.5);
		Assert.Equal(1, PlayerPrefs.GetInt(avain));
		Host.Release();
		Host.Frame();
		Host.Press(nappi);
		Host.Frame();
		Assert.Equal(2, PlayerPrefs.GetInt(avain));
	}
}
