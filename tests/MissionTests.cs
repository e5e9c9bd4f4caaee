/*
 * Tests the mission scripts: package delivery, the phone booth target, street races, the events
 * after a catch or crash, and the minimap. Spots holds the nine positions where delivery goals and
 * booth targets may appear; the random-spawn tests repeat each pickup 200 times and require the
 * positions found to equal exactly that set. Helpers create the named HUD objects the scripts look
 * up, read the rahasave score and turn world coordinates into minimap pixels, so the tests can
 * compare GUI drawings recorded in Host.Drawn.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MissionTests : Scene
{
	static readonly HashSet<Vector3> Spots = new HashSet<Vector3> { new(-44, .5f, 979), new(-75, .5f, 1572), new(291, .5f, 1944),
		new(971, .5f, 1949), new(866, .5f, 753), new(1341, .5f, 762), new(1225, .5f, 1052), new(1983, .5f, 1682), new(1872, .5f, 1080) };

	/// <summary>
	/// Each named object gets a T, because the mission scripts find their HUD and sound objects by
	/// name.
	/// </summary>
	static void Make<T>(params string[] names) where T : Component, new()
	{
		foreach (string name in names)
			Obj(name).With<T>();
	}

	/// <summary>
	/// rahat on a "GUI Text" object keeps the score that Rahat reads back from the rahasave pref.
	/// </summary>
	static void Points() => Obj("GUI Text").With<GUIText>().With<rahat>();

	static int Rahat => PlayerPrefs.GetInt("rahasave");

	static string Text(string name) => GameObject.Find(name).guiText.text;

	/// <summary>
	/// World units to minimap pixels: 2600 units span a quarter of the screen height. With the
	/// 768-pixel screen these tests use (the map is drawn 192 wide), Map(650) is 48 and Map(2600)
	/// is 192.
	/// </summary>
	static float Map(float v) => v / 2600 * Screen.height * .25f;

	static void At(Texture t, float x, float y)
	{
		// Takes the first recorded drawing of t and compares only its top-left corner.
		Rect r = Host.Drawn.Find(d => d.texture == t).rect;
		Assert.Equal((x, y), (r.x, r.y));
	}

	static void Faces(GameObject o, float x, float z)
	{
		// Compares the forward vector with (x, 0, z) within 0.001, so the object must point level
		// along that direction.
		Assert.True(Vector3.Distance(new Vector3(x, 0, z), o.transform.forward) < .001f);
	}

	/// <summary>
	/// One Host.Stay call is one frame inside the trigger, so times counts frames, as the
	/// start-light countdown needs.
	/// </summary>
	static void Stay(GameObject o, GameObject trigger, int times)
	{
		for (int i = 0; i < times; i++)
			Host.Stay(o, trigger);
	}

	[Fact]
	public void J24_PackageDelivery()
	{
		// These prefs choose which of the placed objects survive the first frame and enable the
		// crate mission.
		PlayerPrefs.SetInt("pelitaso", 1);
		PlayerPrefs.SetInt("rengastaso", 2);
		PlayerPrefs.SetInt("onkoaseostettu2save", 1);
		PlayerPrefs.SetInt("laatikkosave", 1);
		Points();
		Make<GUIText>("kisateksti2");
		Make<GUITexture>("laatikkokuva");
		Make<AudioSource>("aani3", "aani5");
		string[] placed = { "nuoli", "nuolimaali", "nuolitext", "sailio1", "sailio2", "sailio3", "sailio4", "sailio5",
			"auto2(Clone)", "auto3(Clone)", "auto4(Clone)" };
		foreach (string name in placed)
			Obj(name);
		GameObject car = Obj("auto").Tagged("auto");
		laatikko crate = Host.Prefab("laatikko").Tagged("laatikko").AddComponent<laatikko>();
		crate.laatikonmaali = Host.Prefab("laatikonmaali").With<laatikonmaali>();
		Obj("lataus").AddComponent<lataaauto>().laatikko = crate.gameObject;
		Host.Frame();
		// After one frame only these three of the placed objects still exist.
		Assert.Equal(new[] { "sailio1", "sailio2", "auto2(Clone)" }, placed.Where(n => GameObject.Find(n) != null));
		// At 31.98 s the crate has been removed; the following frame spawns a new one at (272, 3,
		// 393).
		Host.Run(31.98);
		Assert.Null(GameObject.FindGameObjectWithTag("laatikko"));
		Host.Frame();
		GameObject spawned = GameObject.FindGameObjectWithTag("laatikko");
		Assert.Equal(new Vector3(272, 3, 393), spawned.transform.position);
		// Touching the crate spawns the delivery goal at one of Spots; driving into it pays 200.
		Host.Enter(car, spawned);
		GameObject goal = GameObject.Find("laatikonmaali(Clone)");
		Assert.Contains(goal.transform.position, Spots);
		Host.Frame();
		Host.Enter(car, goal);
		Assert.Equal(200, Rahat);
	}

	[Fact]
	public void DeliveryPaysOnlyWhilePackageCarried()
	{
		Points();
		Make<GUITexture>("laatikkokuva");
		Make<AudioSource>("aani3");
		GameObject car = Obj("auto").Tagged("auto");
		GameObject goal = Obj("laatikonmaali(Clone)").With<laatikonmaali>();
		Host.Frame();
		// Without laatikkosave set, entering the goal pays nothing.
		Host.Enter(car, goal);
		Host.Frame();
		Assert.Equal(0, Rahat);
		PlayerPrefs.SetInt("laatikkosave", 1);
		// With laatikkosave set, two entries pay only one 100 reward and clear the flag, and the
		// goal is destroyed on the next frame.
		Host.Enter(car, goal);
		Host.Enter(car, goal);
		Assert.Equal(100, Rahat);
		Assert.Equal(0, PlayerPrefs.GetInt("laatikkosave"));
		Host.Frame();
		Assert.False(goal);
	}

	[Fact]
	public void J25_PhoneBoothTarget()
	{
		Make<GUIText>("kisateksti3");
		GameObject walker = Obj("kavelija(Clone)").Tagged("kavelija");
		puhelinkoppitehtava booth = Obj("puhelinkoppi").With<AudioSource>().AddComponent<puhelinkoppitehtava>();
		booth.vihollinen = Host.Prefab("rikollinen");
		// The walker entering the booth shows the mission text and spawns rikollinen at one of
		// Spots; the text clears after 1.02 s and returns on the next entry.
		Host.Enter(walker, booth.gameObject);
		Assert.Equal("Destroy minimap target", Text("kisateksti3"));
		Assert.Contains(GameObject.Find("rikollinen(Clone)").transform.position, Spots);
		Host.Run(1.02);
		Assert.Equal("", Text("kisateksti3"));
		Host.Enter(walker, booth.gameObject);
		Host.Frame();
		Assert.Equal("Destroy minimap target", Text("kisateksti3"));
	}

	[Fact]
	public void TargetsAtNineSpotsOneAtATime()
	{
		Make<GUIText>("kisateksti2", "kisateksti3");
		Make<GUITexture>("laatikkokuva");
		Make<AudioSource>("aani5");
		GameObject car = Obj("auto").Tagged("auto");
		laatikko crate = Obj("laatikko").AddComponent<laatikko>();
		crate.laatikonmaali = Host.Prefab("laatikonmaali").Tagged("maali");
		// laatikkosave is cleared before every pickup so each pair of entries spawns one goal; 200
		// goals must cover all nine Spots and no other position.
		for (int i = 0; i < 200; i++)
		{
			PlayerPrefs.SetInt("laatikkosave", 0);
			Host.Enter(car, crate.gameObject);
			Host.Enter(car, crate.gameObject);
		}
		GameObject[] goals = GameObject.FindGameObjectsWithTag("maali");
		Assert.Equal(200, goals.Length);
		Assert.Equal(Spots, goals.Select(o => o.transform.position).ToHashSet());
		puhelinkoppitehtava booth = Obj("puhelinkoppi").With<AudioSource>().AddComponent<puhelinkoppitehtava>();
		booth.vihollinen = Host.Prefab("rikollinen").Tagged("rikollinen");
		HashSet<Vector3> targets = new HashSet<Vector3>();
		// Each round spawns exactly one target; destroying it and running two frames lets the next
		// round spawn a new one, and across 200 rounds the targets must also land on exactly the
		// nine Spots.
		for (int i = 0; i < 200; i++)
		{
			Host.Enter(car, booth.gameObject);
			Host.Frame();
			Host.Enter(car, booth.gameObject);
			GameObject target = Assert.Single(GameObject.FindGameObjectsWithTag("rikollinen"));
			targets.Add(target.transform.position);
			Object.Destroy(target);
			Host.Frame();
			Host.Frame();
		}
		Assert.Equal(Spots, targets);
	}

	/// <summary>
	/// When the player's car reaches the goal it wins 500 and "You won"; when kisaauto arrives
	/// first the score stays 0 and "You lost" shows.
	/// </summary>
	[Theory]
	[InlineData("auto", 500, "You won")]
	[InlineData("kisaauto", 0, "You lost")]
	public void J27_Race(string arriving, int points, string result)
	{
		Points();
		Make<GUIText>("kisateksti");
		Make<GUITexture>("valot");
		Make<AudioSource>("Main Camera", "aani7");
		GameObject car = Obj("auto").Tagged("auto");
		Obj("kisaauto").Tagged("kisaauto");
		Obj("syntyy", 5, 0, 5);
		GameObject goal = Obj("maali");
		Texture flag = goal.AddComponent<maaliviiva>().pelaajakuva = new Texture2D();
		goal.AddComponent<maalitutkija>().auto1 = Host.Prefab("auto1");
		GameObject start = Obj("kisa").With<kisatutkija>().With<sijainninmuuttaja3>();
		GameObject booth = Obj("puhelinkoppi", 7, 3, 7).With<sijainninmuuttaja4>();
		Host.Frame();
		// The first frame puts start and goal at one of three fixed pairs, with the goal at y -15.
		Assert.Contains((start.transform.position, goal.transform.position), new[] {
			(new Vector3(923, 1, 699), new Vector3(915, -15, 2186)),
			(new Vector3(280, 1, 1408), new Vector3(1913, -15, 1408)),
			(new Vector3(2227, 1, 1414), new Vector3(529, -15, 1408)) });
		Assert.Contains(booth.transform.position, new[] { new Vector3(7, 3, 7), new Vector3(-44, 3, 927), new Vector3(1235, 3, 1639) });
		// 41 frames in the start trigger end the countdown: the goal rises to y 1 and kisaauto is
		// sent kisaanyt.
		Stay(car, start, 41);
		Assert.Equal(1, goal.transform.position.y);
		Assert.Contains("kisaauto: kisaanyt", Host.Unanswered);
		Host.Frame();
		Vector3 g = goal.transform.position;
		// The flag is drawn at the goal's minimap point; z is subtracted from a quarter of the
		// screen height because GUI y grows downward.
		At(flag, Map(g.x), Screen.height * .25f - Map(g.z));
		Host.Enter(GameObject.FindGameObjectWithTag(arriving), goal);
		Host.Frame();
		Assert.Equal(points, Rahat);
		Assert.Equal(result, Text("kisateksti"));
		Assert.Null(GameObject.Find("kisaauto"));
		// Once the race ends, kisaauto is destroyed, an auto1 clone appears at syntyy's (5, 0, 5)
		// and no GUI drawing remains.
		Assert.Equal(new Vector3(5, 0, 5), GameObject.Find("auto1(Clone)").transform.position);
		Assert.Empty(Host.Drawn);
	}

	[Fact]
	public void StartLightsCountAgainAfterLeaving()
	{
		Make<GUITexture>("valot");
		Make<AudioSource>("Main Camera");
		Obj("maali").With<maaliviiva>();
		Obj("kisaauto");
		GameObject car = Obj("auto").Tagged("auto");
		kisatutkija lights = Obj("kisa").AddComponent<kisatutkija>();
		Texture[] kuvat = { lights.kuva1 = new Texture(), lights.kuva2 = new Texture(), lights.kuva3 = new Texture(), lights.kuva4 = new Texture() };
		GameObject valot = GameObject.Find("valot");
		// After 30 frames the lights show the second picture and valot sits at x 0.5.
		Stay(car, lights.gameObject, 30);
		Assert.Equal(kuvat[1], valot.guiTexture.texture);
		Assert.Equal(.5f, valot.transform.position.x);
		// Leaving the trigger shows the fourth picture, moves valot to x 110.5 and restarts the
		// count from zero.
		Host.Exit(car, lights.gameObject);
		Assert.Equal(kuvat[3], valot.guiTexture.texture);
		Assert.Equal(110.5f, valot.transform.position.x);
		// 40 frames after re-entering give the second picture again with no race message sent; the
		// 41st shows the first picture.
		Stay(car, lights.gameObject, 40);
		Assert.Equal(kuvat[1], valot.guiTexture.texture);
		Assert.Empty(Host.Unanswered);
		Stay(car, lights.gameObject, 1);
		Assert.Equal(kuvat[0], valot.guiTexture.texture);
		Host.Exit(car, lights.gameObject);
		Host.Frame();
		// After leaving once the countdown has finished and running a frame, the kisatutkija
		// component is destroyed.
		Assert.False(lights);
	}

	[Fact]
	public void J28_AfterCatchOrCrash()
	{
		// levelsave 3 and ratasave 4 select the track with the two kannu pickups and the
		// maalipiste goal.
		PlayerPrefs.SetInt("levelsave", 3);
		PlayerPrefs.SetInt("ratasave", 4);
		Points();
		Make<GUIText>("bonusteksti", "voimateksti", "nuolitext");
		Make<AudioSource>("aani3");
		Make<rahabonus>("Main Camera");
		Obj("nuolimaali");
		GameObject car = Obj("auto1(Clone)").Tagged("auto");
		Host.Child(car, "Driver").transform.position = new Vector3(30, 0, 40);
		GameObject fine = Obj("sakko").With<resetoi>();
		Obj("kavelija(Clone)").Tagged("kavelija");
		GameObject button = Obj("startnappi", 3, 4, 5).With<startnappi>();
		Obj("nuoli");
		Obj("opastus").With<tutorialnuoli>();
		Obj("rata3paikka1", 100, 0, 0);
		Obj("rata3paikka2", 0, 0, 100);
		GameObject maali = Obj("maali", 0, -15, 0);
		GameObject arrow = Obj("osoitin");
		osoita pointer = arrow.AddComponent<osoita>();
		pointer.rata3kannu1 = Host.Prefab("kannu1");
		pointer.rata3kannu2 = Host.Prefab("kannu2");
		pointer.kohde5 = Obj("maalipiste", -100, 0, 0).transform;
		Host.Frame();
		Assert.Equal(new Vector3(.5f, 4, 5), button.transform.position);
		// The first frame moves startnappi to x 0.5 and turns the arrow along +x, the direction of
		// rata3paikka1 from the origin.
		Faces(arrow, 1, 0);
		GameObject.Find("Main Camera").SendMessage("kiinnijai");
		fine.SendMessage("ruudulle");
		Object.Destroy(GameObject.Find("kannu1(Clone)"));
		// The click destroys the start button and sends alkoi to the walker; 0.96 s later the
		// bonus, the texts and the lowered nuoli show the delayed steps have run.
		Host.Click(button);
		Assert.Contains("kavelija(Clone): alkoi", Host.Unanswered);
		Assert.False(button);
		Host.Run(.96);
		Assert.Equal(100, Rahat);
		Assert.Equal("100 bonus points", Text("bonusteksti"));
		Assert.Equal("Distance to car: 10 Meters", Text("voimateksti"));
		Assert.Equal("Minimap shows missions", Text("nuolitext"));
		Assert.Equal(-100, GameObject.Find("nuoli").transform.position.y);
		// With the first kannu clone destroyed, the arrow turns along +z, toward rata3paikka2.
		Faces(arrow, 0, 1);
		Assert.Equal(-15, maali.transform.position.y);
		Object.Destroy(GameObject.Find("kannu2(Clone)"));
		// Once the second kannu clone is gone, 1.04 s later nuoli is destroyed, sakko moves to the
		// screen centre, maali rises to y 1 and the arrow turns to maalipiste along -x.
		Host.Run(1.04);
		Assert.Null(GameObject.Find("nuoli"));
		Assert.Equal(new Vector3(.5f, .5f, 0), fine.transform.position);
		Assert.Equal(1, maali.transform.position.y);
		Faces(arrow, -1, 0);
	}

	[Fact]
	public void J29_Minimap()
	{
		Texture2D map = new Texture2D(), player = new Texture2D(), money = new Texture2D(), crate = new Texture2D();
		Obj("kartta").AddComponent<pelaajakartalla>().karttakuva = map;
		Obj("raha", 2600, 0, 650).AddComponent<rahakartalla>().pelaajakuva = money;
		Obj("laatikko", 650, 0, 2600).AddComponent<laatikkokartalla>().pelaajakuva = crate;
		Obj("pelaaja").AddComponent<pelaajakartalla2>().pelaajakuva = player;
		Obj("auto", 1300, 0, 1300).Tagged("auto");
		GameObject walker = Obj("kavelija(Clone)", 650, 0, 0).Tagged("kavelija");
		Host.Frame();
		// The map fills the top-left 192-pixel square at depth 100; all markers are drawn at depth
		// 0 above it.
		Assert.Equal(new Host.Drawing { rect = new Rect(0, 0, 192, 192), texture = map, color = Color.white, depth = 100 }, Host.Drawn[0]);
		// While the walker is tagged kavelija the player marker follows it: x is Map(650) = 48 and
		// y is 192 - Map(0) + 2 = 194.
		At(player, 48, 194);
		Assert.All(Host.Drawn.FindAll(d => d.texture != map), d => Assert.Equal(0, d.depth));
		// Other markers have no 2-pixel offset: money at (2600, 650) gives (192, 192 - 48), and
		// the crate at (650, 2600) gives (48, 0).
		At(money, 192, 144);
		At(crate, 48, 0);
		// Once no kavelija is tagged, the marker follows auto at (1300, 1300): 96 across and 192 -
		// 96 + 2 = 98 down.
		walker.tag = "auto2";
		Host.Frame();
		At(player, 96, 98);
	}
}
