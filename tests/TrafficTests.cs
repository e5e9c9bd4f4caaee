/*
 * Checks how the traffic, police, pedestrian and spawner scripts behave when they run frame by
 * frame in a scripted scene. Route lays out the four waypoints a to d that the movers look up by
 * name. Add attaches a script chosen at run time, so one theory can cover several similar classes
 * and set their fields by name through dynamic. Results are read back from positions, public
 * fields, spawned clones, PlayerPrefs, Host.Unanswered (messages nobody received) and Host.Log.
 */
using System;
using UnityEngine;
using Xunit;

public class TrafficTests : Scene
{
	/// <summary>
	/// Returns dynamic so theories can read and write fields such as paikkanumero without knowing
	/// the concrete class.
	/// </summary>
	static dynamic Add(GameObject o, Type script)
	{
		return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(o, null);
	}

	/// <summary>
	/// Creates the corners of a 100 by 100 square in the xz plane, at (0,40), (100,40), (100,140)
	/// and (0,140), named with suffixes a to d after the given prefix.
	/// </summary>
	static void Route(string set)
	{
		Obj(set + "a", 0, 0, 40);
		Obj(set + "b", 100, 0, 40);
		Obj(set + "c", 100, 0, 140);
		Obj(set + "d", 0, 0, 140);
	}

	static void Steps(int frames)
	{
		for (int i = 0; i < frames; i++)
			Host.Frame();
	}

	/// <summary>
	/// Uses a real luotitormaa bullet collision, followed by one frame, so that the hit follows the
	/// same path as in play.
	/// </summary>
	static void Shoot(GameObject o)
	{
		GameObject bullet = Obj("luoti");
		bullet.AddComponent<luotitormaa>().poly = Host.Prefab("poly");
		Host.Collide(bullet, o, Vector3.zero);
		Host.Frame();
	}

	[Fact]
	public void J22_TrafficAndPolice()
	{
		Obj("auto").Tagged("auto");
		Obj("GUI Text2");
		Route("paikka7");
		GameObject bus = Obj("bussi").Tagged("poliisi").With<bussiajaa>();
		Host.Child(bus, "TireFR");
		Host.Child(bus, "TireFL");
		bussiajaa b = bus.GetComponent<bussiajaa>();
		b.paikkanumero = 1;
		b.SmokePrefab = Host.Prefab("savu");
		// The bus starts heading for point 1, and within half a second it must move on to point 2,
		// which is paikka7b.
		Host.Run(0.5);
		Assert.Equal(2, b.paikkanumero);
		Assert.Same(GameObject.Find("paikka7b").transform, b.CurrentTarget);
		// Each bullet takes one health, 3 to 2 to 1 to 0. The tyres are told "tormaa" only once
		// health runs out.
		for (int hits = 1; hits <= 3; hits++)
		{
			Assert.DoesNotContain("TireFR: tormaa", Host.Unanswered);
			Shoot(bus);
			Assert.Equal(3 - hits, b.health);
		}
		Assert.Equal(1, b.autorikki);
		Assert.Contains("TireFR: tormaa", Host.Unanswered);
		Assert.Contains("TireFL: tormaa", Host.Unanswered);
		Assert.NotNull(GameObject.Find("savu(Clone)"));
		// A wrecked bus must stay exactly where it is.
		Vector3 at = bus.transform.position;
		Host.Run(0.5);
		Assert.Equal(at, bus.transform.position);
	}

	[Fact]
	public void Autoon_TurnsTheBusToTheCar()
	{
		GameObject walker = Obj("kavelija(Clone)").Tagged("kavelija");
		GameObject car = Obj("auto", 0, 0, 30).Tagged("auto");
		Obj("kaasupoljinta");
		Obj("ampuu");
		Obj("aseenvaihto");
		Obj("LeftJoystick").With<GUITexture>();
		Obj("aani").With<AudioSource>();
		Route("paikka7");
		GameObject camera = Obj("Main Camera").With<kameraseuraa>();
		bussiajaa bus = Obj("bussi").Tagged("poliisi").With<bussiajaa>().GetComponent<bussiajaa>();
		bus.paikkanumero = 1;
		// On the first frame the bus chases the spawned walker. The "autoon" message sent to the
		// camera must retarget it to the car.
		Host.Frame();
		Assert.Same(walker.transform, bus.destination);
		camera.SendMessage("autoon");
		Assert.Same(car.transform, bus.destination);
	}

	[Theory]
	[InlineData(typeof(taksi1ajaa), "paikka1")]
	[InlineData(typeof(bussiajaa), "paikka7")]
	[InlineData(typeof(kadunmies), "paikka5")]
	public void Route_WrapsAndFarRespawnGetsThePreviousPoint(Type script, string set)
	{
		GameObject car = Obj("auto").Tagged("auto");
		Route(set);
		GameObject prefab = Host.Prefab("ajoneuvo");
		Add(prefab, script);
		// The vehicle starts 10 units from point d with paikkanumero 4. Reaching it wraps the
		// index back to 1.
		GameObject vehicle = Obj("ajoneuvo", 0, 0, 130);
		dynamic d = Add(vehicle, script);
		d.paikkanumero = 4;
		d.vihollinen = prefab;
		Host.Frame();
		Assert.Equal(1, (int)d.paikkanumero);
		// Moving the car 300 units behind makes the vehicle far away. It must be replaced by a
		// clone of vihollinen at the same spot, with paikkanumero set back to 4, the point before
		// the wrapped 1.
		car.transform.position = new Vector3(0, 0, -300);
		Vector3 at = vehicle.transform.position;
		Host.Frame();
		Assert.Null(GameObject.Find("ajoneuvo"));
		GameObject clone = GameObject.Find("ajoneuvo(Clone)");
		Assert.Equal(at, clone.transform.position);
		Assert.Equal(4, (int)((dynamic)clone.GetComponent(script)).paikkanumero);
	}

	[Theory]
	[InlineData(typeof(taksi1ajaa), "paikka1")]
	[InlineData(typeof(bussiajaa), "paikka7")]
	public void Wreck_Pays50AndTellsBothSpawners(Type script, string set)
	{
		Obj("auto").Tagged("auto");
		Route(set);
		GameObject points = Obj("GUI Text").With<rahat>().With<GUIText>();
		taksisynnyttaja[] spawners = { Obj("taksisyntyja1").With<taksisynnyttaja>().GetComponent<taksisynnyttaja>(),
			Obj("taksisyntyja2").With<taksisynnyttaja>().GetComponent<taksisynnyttaja>() };
		Obj("aani10").With<AudioSource>();
		GameObject vehicle = Obj("ajoneuvo");
		object d = Add(vehicle, script);
		script.GetField("rajahys")?.SetValue(d, Host.Prefab("rajahys"));
		// For one second after "hajosi" the wreck stays at the origin and no points are paid. On
		// the next frame it is removed, 50 points are stored and shown, and both taxi spawners
		// count one death.
		vehicle.SendMessage("hajosi");
		Host.Run(1);
		Assert.NotNull(GameObject.Find("ajoneuvo"));
		Assert.Equal(Vector3.zero, vehicle.transform.position);
		Assert.Equal(0, PlayerPrefs.GetInt("rahasave"));
		Host.Frame();
		Assert.Null(GameObject.Find("ajoneuvo"));
		Assert.Equal(50, PlayerPrefs.GetInt("rahasave"));
		Assert.Equal("50 Points", points.guiText.text);
		Assert.All(spawners, s => Assert.Equal(1, s.luku));
	}

	[Fact]
	public void Pedestrian_HitStopsAndTellsItsSpawner()
	{
		Obj("auto").Tagged("auto");
		Route("paikka5");
		kavelijasyntyja spawner = Obj("kavelijasyntyja1").With<kavelijasyntyja>().GetComponent<kavelijasyntyja>();
		GameObject man = Obj("kadunmies").With<kadunmies>();
		Animation walk = man.AddComponent<Animation>();
		man.GetComponent<kadunmies>().paikkanumero = 1;
		walk.Play("kavely");
		Host.Run(0.2);
		Assert.Equal(7, man.transform.position.z, 3);
		// A hit pedestrian freezes in place and stops its walk animation. It reports to its
		// spawner only when it is removed, one frame after the second run.
		man.SendMessage("luotiosuu");
		Vector3 at = man.transform.position;
		Host.Run(1);
		Assert.Equal(at, man.transform.position);
		Assert.False(walk.isPlaying);
		Assert.Equal(0, spawner.luku);
		Host.Frame();
		Assert.Null(GameObject.Find("kadunmies"));
		Assert.Equal(1, spawner.luku);
	}

	[Theory]
	[InlineData(typeof(taksisynnyttaja), 61)]
	[InlineData(typeof(kavelijasyntyja), 61)]
	[InlineData(typeof(poliisi1synnyttaja), 161)]
	[InlineData(typeof(poliisi4synnyttaja), 161)]
	public void Spawners_RespawnQueuedDeathsOneByOne(Type script, int steps)
	{
		GameObject spawner = Obj("syntyja", 5, 0, 5);
		Add(spawner, script).uusipoliisi = Host.Prefab("uusi").Tagged("uusi");
		// Two deaths are queued. The first replacement appears at the spawner's position exactly
		// on frame `steps`. The second does not come within the next steps-1 frames, but must
		// exist steps+1 frames later.
		spawner.SendMessage("kuoli");
		spawner.SendMessage("kuoli");
		Steps(steps - 1);
		Assert.Empty(GameObject.FindGameObjectsWithTag("uusi"));
		Host.Frame();
		Assert.Equal(spawner.transform.position, GameObject.Find("uusi(Clone)").transform.position);
		Steps(steps - 1);
		Assert.Single(GameObject.FindGameObjectsWithTag("uusi"));
		Host.Frame();
		Steps(steps);
		Assert.Equal(2, GameObject.FindGameObjectsWithTag("uusi").Length);
	}

	[Theory]
	[InlineData(typeof(vihollisiatutkija), "paikka1")]
	[InlineData(typeof(vihollisiatutkija2), "paikka3")]
	[InlineData(typeof(vihollisiatutkija3), "paikka5")]
	[InlineData(typeof(vihollisiatutkija4), "paikka7")]
	public void Patrol_HandsOverToTheChaserWithin270(Type script, string set)
	{
		// The car starts at x -280, 280 units from the patrol at the origin, which is outside the
		// 270 handover range, so the patrol first moves off the origin.
		GameObject car = Obj("auto", -280).Tagged("auto");
		Route(set);
		GameObject patrol = Obj("partio");
		dynamic p = Add(patrol, script);
		p.kohdenumero = 3;
		p.vihollinen = Host.Prefab("poliisi");
		Host.Frame();
		Vector3 at = patrol.transform.position;
		Assert.NotEqual(Vector3.zero, at);
		// Placing the car 269 units away is just inside the range. The patrol must swap itself for
		// a chaser at its own position and pass on its target number through "kohdeon".
		car.transform.position = at + new Vector3(-269, 0, 0);
		Host.Frame();
		Assert.Null(GameObject.Find("partio"));
		Assert.Equal(at, GameObject.Find("poliisi(Clone)").transform.position);
		Assert.Contains("poliisi(Clone): kohdeon" + (int)p.kohdenumero, Host.Unanswered);
	}

	[Fact]
	public void Havittaja_ReachesPaikka1aThenFliesRoundItsFourPoints()
	{
		Route("paikka1");
		havittaja plane = Obj("havittaja", 0, 0, -10).With<havittaja>().GetComponent<havittaja>();
		// Frames are capped so that a plane that never reaches its points fails the assertion
		// instead of looping forever. suunta 1 means it arrived within 1 unit of paikka1a, and
		// etaisyys2 must then shrink on the next frame.
		for (int i = 0; i < 1000 && plane.suunta == 0; i++)
			Host.Frame();
		Assert.Equal(1, plane.suunta);
		Assert.True(plane.etaisyys < 1);
		float left = plane.etaisyys2;
		Host.Frame();
		Assert.True(plane.etaisyys2 < left);
		for (int i = 0; i < 3000 && plane.suunta != 0; i++)
			Host.Frame();
		Assert.Equal(0, plane.suunta);
	}

	[Theory]
	[InlineData(typeof(tankkiajaa), "paikka1cc", "paikka1dd")]
	[InlineData(typeof(tankkiajaa2), "paikka1aa", "paikka1bb")]
	[InlineData(typeof(tankkiajaa3), "paikka3a", "paikka3b")]
	public void Tank_PatrolsAndChasesOnlyThroughCarsGroundAndTaxis(Type script, string first, string second)
	{
		Obj(first, 0, 0, -2.5f);
		Obj(second, 0, 0, -50);
		GameObject target = Obj("target", 0, 0, 300);
		GameObject tank = Obj("tankki");
		dynamic t = Add(tank, script);
		// After five frames the tank has passed the first point at z -2.5 and reached z -5,
		// heading for the second one.
		Steps(5);
		Assert.Equal(1, (int)t.suunta);
		Assert.Equal(-5, tank.transform.position.z, 3);
		target.transform.position = new Vector3(0, 0, 50);
		GameObject wall = Obj("seina", 0, 0, 20).With<Collider>();
		// With the target now ahead, a wall tagged auto, maa or taksi lets the tank advance 1 unit
		// in a frame. A "talo" wall stops it and is reported in the log.
		foreach (string tag in new[] { "auto", "maa", "taksi", "talo" })
		{
			float z = tank.transform.position.z;
			wall.tag = tag;
			Host.Frame();
			Assert.Equal(tag == "talo" ? z : z + 1, tank.transform.position.z, 3);
		}
		Assert.Contains("Item in the way: seina", Host.Log);
	}
}
