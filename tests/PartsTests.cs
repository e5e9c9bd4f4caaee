/*
 * Tests small gameplay parts one at a time: speed and nitro meters, screen fades, moving track
 * props, the roof sensor that rights a flipped car, picture cycling, the ramp, effect lifetimes,
 * multiplayer ownership, the frame limiter and a seconds counter. Time is advanced with Host.Frame
 * for one frame or Host.Run for a span; the effect test shows one frame lasting 0.02 s. Most
 * checks read transforms, GUI text, PlayerPrefs or the drawings Host records, so they state the
 * scripts' numeric rules directly.
 */
using UnityEngine;
using Xunit;

public class PartsTests : Scene
{
	[Fact]
	public void J30_Meters()
	{
		PlayerPrefs.SetInt("maxspeedsave", 30);
		PlayerPrefs.SetInt("kaasusave", 2);
		GUIText shown = Obj("nopeusnaytto").AddComponent<GUIText>();
		GUIText nitro = Obj("nitrotext").AddComponent<GUIText>();
		GameObject icon = Obj("kaasumerkki3", 10.75f).With<kaasumerkki3siirto>();
		GameObject car = Obj("auto").With<Rigidbody>().With<tutkiikenkaa>();
		GUIText meter = Obj("mittari").AddComponent<GUIText>();
		car.AddComponent<nopeusmittari>().velocityMeter = meter;
		// The velocity text rounds each component, so (12.4, 0, -3.6) must show as "(12, 0, -4)".
		car.rigidbody.velocity = new Vector3(12.4f, 0, -3.6f);
		Host.Frame();
		Assert.Equal(("(12, 0, -4)", "0"), (meter.text, shown.text));
		// With kaasusave 2 the nitro icon moves from x 10.75 to 0.71 and the text reads "2Nitros".
		Assert.Equal((0.71f, "2Nitros"), (icon.transform.position.x, nitro.text));
		// The shown speed is ten times the distance moved in one frame: 2 units gives 20, 4 units
		// gives 40 and 40 units gives 400.
		car.transform.position = new Vector3(0, 0, 2);
		Host.Frame();
		Assert.Equal(("20", 30), (shown.text, PlayerPrefs.GetInt("maxspeedsave")));
		car.transform.position = new Vector3(0, 0, 6);
		Host.Frame();
		// The stored maximum rises from 30 to 40 but stays at 40 when 400 is shown.
		Assert.Equal(("40", 40), (shown.text, PlayerPrefs.GetInt("maxspeedsave")));
		car.transform.position = new Vector3(0, 0, 46);
		Host.Frame();
		Assert.Equal(("400", 40), (shown.text, PlayerPrefs.GetInt("maxspeedsave")));
		// Two vahennakaasu messages use up both nitros: the icon returns to 10.75, the text
		// empties and kaasusave reaches 0.
		icon.SendMessage("vahennakaasu");
		icon.SendMessage("vahennakaasu");
		Host.Frame();
		Assert.Equal((10.75f, "", 0), (icon.transform.position.x, nitro.text, PlayerPrefs.GetInt("kaasusave")));
	}

	[Fact]
	public void J31_ScreenOverlays()
	{
		Texture black = new Texture(), stain = new Texture();
		Obj("fade").AddComponent<FadeInScript>().fadeTexture = black;
		Obj("veri").AddComponent<BloodSplatterCtrl>().fadeTexture = new Texture();
		Obj("tahra").AddComponent<BloodSplatterEnd>().texture = stain;
		Host.Frame();
		// The fade draws black at depth -10 and the blood overlay draws white at depth -1, both
		// starting fully opaque.
		Assert.Equal(new Color(0, 0, 0, 1), At(-10).color);
		Assert.Equal(new Color(1, 1, 1, 1), At(-1).color);
		Host.Run(1.5);
		// At 1.5 s the fade covers the full 1024 by 768 screen, and both overlays are at half
		// alpha.
		Assert.Equal((black, new Rect(0, 0, 1024, 768), 0f), (At(-10).texture, At(-10).rect, At(-10).color.b));
		Assert.Equal(0.5f, At(-10).color.a, 3);
		Assert.Equal(0.5f, At(-1).color.a, 3);
		// Three drawings remain at 3.98 s; 0.04 s later the fade object is destroyed and only the
		// stain is drawn.
		Host.Run(2.48);
		Assert.Equal(3, Host.Drawn.Count);
		Host.Run(0.04);
		Assert.Null(GameObject.Find("fade"));
		Assert.Same(stain, Assert.Single(Host.Drawn).texture);
	}

	/// <summary>
	/// Returns the first drawing at that depth, which is how the overlays are told apart.
	/// </summary>
	static Host.Drawing At(int depth) => Host.Drawn.Find(d => d.depth == depth);

	[Fact]
	public void J32_TrackParts()
	{
		Obj("testipiste2", 8, 4, -4);
		GameObject point = Obj("testipiste").With<testipistesiirto>();
		GameObject fan = Obj("tuuletin").With<pyorittaja>();
		GameObject coin = Obj("raha").With<rahanpyorittaja>();
		GameObject roller = Obj("tela").With<telanpyorittaja>();
		GameObject turner = Obj("kaantaja").With<liikkumistesti>();
		GameObject stone = Obj("kivi", 3, -2, 5).With<korkeudentutkija>();
		GameObject car = Obj("auto").With<Rigidbody>().With<autonpainaja>();
		GameObject ground = Obj("maa");
		roller.SendMessage("pyorii");
		turner.SendMessage("vasemmalleny");
		Host.Frame();
		// After one frame the test point sits at a quarter of testipiste2's position (8, 4, -4),
		// the fan has turned 50 degrees, the coin 1 degree, and the stone has moved to y 1.
		Assert.Equal(new Vector3(2, 1, -1), point.transform.position);
		Assert.Equal(50, fan.transform.eulerAngles.z, 2);
		Assert.Equal(1, coin.transform.eulerAngles.z, 2);
		Assert.Equal(new Vector3(3, 1, 5), stone.transform.position);
		Assert.Equal(1000, car.rigidbody.mass);
		// Mass is 1000 in the air, 300 while touching ground and 1000 again after separating.
		Host.Collide(car, ground, Vector3.zero);
		roller.SendMessage("eipyorii");
		turner.SendMessage("eivasemmalleny");
		Host.Frame();
		Assert.Equal(300, car.rigidbody.mass);
		// The roller has turned 10 degrees about x, and the turner's y angle wrapped below 0 to
		// 357.78.
		Assert.Equal(10, roller.transform.eulerAngles.x, 2);
		Assert.Equal(357.78f, turner.transform.eulerAngles.y, 2);
		Host.Separate(car, ground);
		Host.Frame();
		Assert.Equal(1000, car.rigidbody.mass);
	}

	[Fact]
	public void J32_PlatesTurnAtTheirBounds()
	{
		laattaliikkuu plate = Obj("laatta").AddComponent<laattaliikkuu>();
		Transform body = plate.keho = Host.Child(plate.gameObject, "keho").transform;
		plate.arvo3 = -1;
		laattaliikkuuylos lift = Obj("hissi", 0, 1, 0).AddComponent<laattaliikkuuylos>();
		lift.transform.eulerAngles = new Vector3(90, 0, 0);
		lift.arvo2 = 2;
		lift.arvo3 = 0;
		// After 0.06 s the plate has moved 0.24 along z and the lift, pitched 90 degrees, has
		// risen from y 1 to 2.26.
		Host.Run(0.06);
		Assert.Equal(0.24f, plate.transform.position.z, 3);
		Assert.Equal(2.26f, lift.transform.position.y, 3);
		// arvo1 switches between 2 and 1 when each part reaches a bound, and each switch turns the
		// plate's keho 180 degrees, from 270 to 90.
		Assert.Equal(2, lift.arvo1);
		Host.Run(0.12);
		Assert.Equal(1, lift.arvo1);
		Host.Run(0.12);
		Assert.Equal(2, plate.arvo1);
		Assert.Equal(270, body.eulerAngles.y, 2);
		Host.Run(0.5);
		Assert.Equal(1, plate.arvo1);
		Assert.Equal(90, body.eulerAngles.y, 2);
	}

	[Theory]
	[InlineData(0, "auto"), InlineData(1, "Player(Clone)"), InlineData(2, "Player2(Clone)"), InlineData(3, "Player3(Clone)"), InlineData(4, "Player4(Clone)")]
	public void J32_RoofSensorPutsTheCarBack(int autotaso, string name)
	{
		PlayerPrefs.SetInt("autotaso", autotaso);
		Obj("tahti").With<GUITexture>();
		GameObject timer = Obj("GUI Text2");
		aika clock = timer.AddComponent<aika>();
		clock.label = clock.ennatysaika = clock.ruutulipputeksti = timer.AddComponent<GUIText>();
		GameObject car = Obj(name);
		car.transform.eulerAngles = new Vector3(0, 90, 0);
		Quaternion upright = car.transform.rotation;
		GameObject roof = Host.Child(car, "katto");
		if (autotaso == 0)
			roof.AddComponent<kattotutkija>();
		else
			roof.AddComponent<kattotutkija2>();
		GameObject ground = Obj("maa").Tagged("maa");
		Host.Frame();
		car.transform.eulerAngles = new Vector3(0, 90, 180);
		car.transform.position = new Vector3(500, 1, 60);
		// Touching a building with the roof does not move the car; only ground tagged maa does.
		Host.Stay(Obj("talo"), roof);
		Host.Frame();
		Assert.Equal(500, car.transform.position.x);
		Host.Stay(ground, roof);
		Host.Frame();
		// Ground contact puts the car at (295, 4, 1) upright, restoring the rotation saved at the
		// start, and sets kellomuuttuja to 2.
		Assert.Equal((new Vector3(295, 4, 1), upright, 2), (car.transform.position, car.transform.rotation, clock.kellomuuttuja));
		Host.Exit(ground, roof);
		car.transform.position = Vector3.zero;
		Host.Frame();
		// After the roof leaves the ground, moving the car to the origin is not undone.
		Assert.Equal(Vector3.zero, car.transform.position);
	}

	[Theory]
	[InlineData("vauhti0", 0), InlineData("vauhti1", 1), InlineData("vauhti2", 5), InlineData("vauhti3", 16)]
	public void J32_PictureSpeeds(string speed, int shown)
	{
		Texture[] frames = new Texture[20];
		for (int i = 0; i < 20; i++)
			frames[i] = new Texture();
		GameObject screen = Obj("mainos").With<Renderer>();
		screen.AddComponent<kuvanvaihto>().frames = frames;
		// vauhti3 is sent first so the later message must replace a running speed; after 0.56 s
		// the frame index shown is 0, 1, 5 or 16.
		screen.SendMessage("vauhti3");
		screen.SendMessage(speed);
		Host.Run(0.56);
		Assert.Same(frames[shown], screen.renderer.material.mainTexture);
	}

	[Theory]
	[InlineData("auto", true), InlineData("Player", true), InlineData("poliisi", false)]
	public void J32_RampRaisesTheTrackForCars(string tag, bool raised)
	{
		GameObject track = Obj("alusta").With<piilotaeste>();
		GameObject ramp = Obj("ramppi").With<esteylos>();
		Host.Enter(Obj("tulija").Tagged(tag), ramp);
		// Cars tagged auto or Player push the track past x 20; a poliisi car leaves it in place.
		Assert.Equal(raised, track.transform.position.x > 20);
	}

	[Theory]
	[InlineData(typeof(rajahyslaskuri), 6), InlineData(typeof(savulaskuri), 771), InlineData(typeof(sparkslaskuri), 71)]
	[InlineData(typeof(tormayslaskuri), 41), InlineData(typeof(luotilaskurimulti), 371)]
	public void J33_EffectLifetimes(System.Type counter, int steps)
	{
		GameObject prefab = Host.Prefab("efekti");
		// The counter is added to a prefab and a clone is made, so the count starts on the clone.
		typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(counter).Invoke(prefab, null);
		GameObject effect = (GameObject)Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);
		// An effect survives steps - 1 frames and is gone after the next one: 6 steps for
		// rajahyslaskuri is 0.12 s.
		Host.Run((steps - 1) * 0.02);
		Assert.True(effect);
		Host.Frame();
		Assert.False(effect);
	}

	[Fact]
	public void J34_MultiplayerTurnsOnlyOwnCar()
	{
		GameObject mine = Obj("multiauto(Clone)").With<NetworkView>().With<liikuttaakotesti>();
		GameObject theirs = Obj("multiauto(Clone)").With<NetworkView>().With<liikuttaakotesti>();
		mine.GetComponent<NetworkView>().isMine = true;
		// Clicking a car whose NetworkView is not ours does nothing; clicking our own turns it 6
		// degrees.
		Host.Click(theirs);
		Assert.Equal(0, mine.transform.eulerAngles.y, 2);
		Host.Click(mine);
		Assert.Equal(6, mine.transform.eulerAngles.y, 2);
	}

	[Fact]
	public void J35_FrameLimiter()
	{
		Obj("sync").With<synctest2>();
		System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
		// The limiter makes 0.4 s of game time cost at least 210 ms of real time, but after thirty
		// 0.1 s frames, ten more cost under 300 ms.
		Host.Run(0.4);
		Assert.True(watch.ElapsedMilliseconds >= 210);
		for (int i = 0; i < 30; i++)
			Host.Frame(0.1);
		watch.Restart();
		for (int i = 0; i < 10; i++)
			Host.Frame(0.1);
		Assert.True(watch.ElapsedMilliseconds < 300);
	}

	[Fact]
	public void J36_SecondsCounter()
	{
		GameObject o = Obj("GUI Text3");
		aikavarmuuskopio counter = o.AddComponent<aikavarmuuskopio>();
		GUIText label = counter.label = o.AddComponent<GUIText>();
		Host.Run(0.5);
		// alku shows the target text; after start, 2.5 s reads "2", so whole seconds are shown
		// with the fraction dropped.
		o.SendMessage("alku");
		Assert.Equal("Target time:6s.", label.text);
		o.SendMessage("start");
		Host.Run(2.5);
		Assert.Equal("2", label.text);
		// stop freezes the count for the next 1.2 s, and piilota clears the label.
		o.SendMessage("stop");
		Host.Run(1.2);
		Assert.Equal("2", label.text);
		o.SendMessage("piilota");
		Assert.Equal("", label.text);
	}
}
