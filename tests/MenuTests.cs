/*
 * Drives the menu and scene-button scripts through the Host harness and checks what they change.
 * Each test builds GameObjects with Obj and With, feeds input through Host (Click, Frame, Run,
 * Hold, Press, Hover), then reads camera position, Host.LoadedLevel, PlayerPrefs, textures and
 * audio state. The assertions expect a fresh scene in which nothing is loaded (LoadedLevel is -1)
 * and unset integer prefs read 0. Several theories pass the script as a Type, so it is attached
 * through reflection.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	/// <summary>
	/// Calls the generic Build.With&lt;T&gt; for a Type known only at run time, because
	/// [InlineData] can pass a Type but not a type argument; GetMethod("With") needs exactly one
	/// public method of that name.
	/// </summary>
	static GameObject Add(GameObject o, Type script)
	{
		return (GameObject)typeof(Build).GetMethod("With").MakeGenericMethod(script).Invoke(null, new object[] { o });
	}

	/// <summary>
	/// Names are numbered from 1, so Maps("vmap", 7) gives vmap1 to vmap7, each with a Renderer
	/// whose material texture the scripts under test set.
	/// </summary>
	static GameObject[] Maps(string name, int count)
	{
		GameObject[] maps = new GameObject[count];
		for (int i = 0; i < count; i++)
			maps[i] = Obj(name + (i + 1)).With<Renderer>();
		return maps;
	}

	[Fact]
	public void J1_MenuPanels()
	{
		// The camera starts at (545, 7, -10); every button must change only x and leave y and z
		// alone.
		GameObject camera = Obj("Main Camera", 545, 7, -10).With<Camera>().Tagged("MainCamera");
		GameObject listener = Obj("MoreGamers Listener");
		GameObject help = Obj("ohje").With<GUIText>();
		help.guiText.text = "Choose a track";
		GameObject[] buttons = { Obj("start").With<alkuun>(), Obj("info").With<infoon>(), Obj("load").With<loadsaveen>(),
			Obj("multi").With<multiikkunaan>(), Obj("tracks").With<radanvalintaan>(), Obj("back").With<takasvalikkoon>() };
		// Only alkuun gets the help label, and after all six clicks its text must have been
		// cleared.
		buttons[0].GetComponent<alkuun>().ohje = help.guiText;
		// Expected camera x after each click in turn, in the same order as buttons: start gives
		// 220, info 399, and so on to back at 223.
		float[] x = { 220, 399, 544, 845, 93, 223 };
		for (int i = 0; i < buttons.Length; i++)
		{
			Host.Click(buttons[i]);
			Assert.Equal(new Vector3(x[i], 7, -10), camera.transform.position);
		}
		Assert.Equal("", help.guiText.text);
		// Unity's overloaded == reports a destroyed object as null, so one of the clicks must
		// destroy the listener object.
		Assert.True(listener == null);
	}

	/// <summary>
	/// Each row gives the script, an optional pref to set first, the level that must load, the
	/// resulting ratasave and whether the click sound plays. lataarata2 loads level 1 when pelitaso
	/// is 1 but level 14 when it is 0, and lataarata4 loads only once ratalapisave2 is 1, then
	/// stores ratasave 4.
	/// </summary>
	[Theory]
	[InlineData(typeof(lataarata1), null, 0, 1, 0, false)]
	[InlineData(typeof(lataarata2), "pelitaso", 1, 1, 2, false)]
	[InlineData(typeof(lataarata2), "pelitaso", 0, 14, 2, false)]
	[InlineData(typeof(lataarata3), "pelitaso", 1, 1, 1, false)]
	[InlineData(typeof(lataarata3), "pelitaso", 0, 3, 1, false)]
	[InlineData(typeof(lataarata4), "ratalapisave2", 1, 1, 4, true)]
	[InlineData(typeof(lataarata5), "ratalapisave3", 1, 1, 5, true)]
	[InlineData(typeof(lataarata6), "ratalapisave4", 1, 1, 6, true)]
	[InlineData(typeof(lataarata7), "ratalapisave5", 1, 1, 7, true)]
	[InlineData(typeof(lataaautonosto), null, 0, 2, 0, false)]
	[InlineData(typeof(lataaleaderboard), null, 0, 2, 0, false)]
	[InlineData(typeof(lataavarikko), null, 0, 1, 0, false)]
	[InlineData(typeof(rahanostoon), null, 0, 4, 0, false)]
	[InlineData(typeof(resetoi), null, 0, 3, 0, false)]
	[InlineData(typeof(varikoltarataan), null, 0, 3, 0, true)]
	[InlineData(typeof(multiplayeriin), null, 0, 6, 10, false)]
	[InlineData(typeof(multiplayeriinrata1), null, 0, 11, 11, false)]
	[InlineData(typeof(nextlevel), "ratasave", 2, 1, 3, false)]
	public void J2_SceneButtons(Type script, string key, int value, int level, int ratasave, bool sound)
	{
		if (key != null)
			PlayerPrefs.SetInt(key, value);
		// The AudioSource and GUITexture exist before the script is added, so the script's audio
		// and guiTexture lookups find them.
		GameObject button = Add(Obj("button").With<AudioSource>().With<GUITexture>(), script);
		Texture pressed = new Texture();
		// Only varikoltarataan has kuva2; giving it a known texture lets the last assertion prove
		// the click swapped that texture in.
		if (button.GetComponent<varikoltarataan>() is varikoltarataan v)
			v.kuva2 = pressed;
		// One frame runs before the click so the script's start-up code has executed.
		Host.Frame();
		Host.Click(button);
		Assert.Equal(level, Host.LoadedLevel);
		Assert.Equal(ratasave, PlayerPrefs.GetInt("ratasave"));
		Assert.Equal(sound, button.audio.isPlaying);
		if (script == typeof(varikoltarataan))
			Assert.Same(pressed, button.guiTexture.texture);
	}

	[Fact]
	public void LockedTracksLoadNothing()
	{
		// No ratalapisave key is set, so tracks 4 to 7 are all locked: no click may play a sound,
		// load a level or write ratasave.
		foreach (Type script in new[] { typeof(lataarata4), typeof(lataarata5), typeof(lataarata6), typeof(lataarata7) })
		{
			GameObject button = Add(Obj("track").With<AudioSource>(), script);
			Host.Frame();
			Host.Click(button);
			Assert.False(button.audio.isPlaying);
		}
		Assert.Equal(-1, Host.LoadedLevel);
		Assert.Equal(0, PlayerPrefs.GetInt("ratasave"));
	}

	/// <summary>
	/// Track 7 wraps to level 1 and ratasave 1; track 10 is outside the handled tracks, so nothing
	/// loads and ratasave stays 10.
	/// </summary>
	[Theory]
	[InlineData(7, 1, 1)]
	[InlineData(10, -1, 10)]
	public void NextLevelWrapsAfterTrack7AndIgnoresOthers(int track, int level, int next)
	{
		PlayerPrefs.SetInt("ratasave", track);
		GameObject button = Obj("next").With<nextlevel>();
		Host.Frame();
		Host.Click(button);
		Assert.Equal(level, Host.LoadedLevel);
		Assert.Equal(next, PlayerPrefs.GetInt("ratasave"));
	}

	[Fact]
	public void J3_Leaving()
	{
		Obj("menu").With<valikkoonnappi>();
		Obj("close").With<suljenappi>();
		GameObject button = Obj("quit").With<quit>();
		// The quit click must both ask to quit and write PlayerPrefs.txt under
		// Application.persistentDataPath.
		Host.Click(button);
		Assert.True(Host.QuitAsked);
		Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt")));
		// QuitAsked is reset and a frame runs with no input, showing that none of the three
		// scripts acts on its own.
		Host.QuitAsked = false;
		Host.Frame();
		Assert.Equal(-1, Host.LoadedLevel);
		Assert.False(Host.QuitAsked);
		// Holding Escape for one frame must both load level 0 and ask to quit.
		Host.Hold(KeyCode.Escape, true);
		Host.Frame();
		Assert.Equal(0, Host.LoadedLevel);
		Assert.True(Host.QuitAsked);
	}

	[Fact]
	public void J4_TutorialSlideshow()
	{
		GameObject slides = Obj("tutorial").With<Renderer>().With<tutoriaali>();
		tutoriaali tutorial = slides.GetComponent<tutoriaali>();
		Texture[] pictures = { tutorial.kuva2 = new Texture(), tutorial.kuva3 = new Texture(), tutorial.kuva4 = new Texture(), tutorial.kuva5 = new Texture() };
		// Two presses with a frame between and 0.1 s held show the first picture; the release then
		// ends that press so each later full click moves one picture forward.
		Host.Press(slides);
		Host.Frame();
		Host.Press(slides);
		Host.Run(0.1);
		Assert.Same(pictures[0], slides.renderer.material.mainTexture);
		Host.Release();
		Host.Frame();
		for (int i = 1; i < 4; i++)
		{
			Host.Click(slides);
			Assert.Same(pictures[i], slides.renderer.material.mainTexture);
		}
	}

	[Fact]
	public void TutorialFifthClickLoadsGarage()
	{
		GameObject slides = Obj("tutorial").With<Renderer>().With<tutoriaali>();
		// Four clicks walk through the slides without loading anything; only the fifth loads level
		// 1.
		for (int i = 0; i < 4; i++)
			Host.Click(slides);
		Assert.Equal(-1, Host.LoadedLevel);
		Host.Click(slides);
		Assert.Equal(1, Host.LoadedLevel);
	}

	[Fact]
	public void J5_HomepageButton()
	{
		Host.Click(Obj("homepage").With<avaakotisivu>());
		// One click records exactly one opened URL.
		Assert.Equal(new[] { "http://www.facebook.com/examplestudio" }, Host.OpenedUrls);
	}

	[Fact]
	public void HomepageOpensOnlyOnce()
	{
		GameObject button = Obj("homepage").With<avaakotisivu>();
		// Hovering for 0.2 s and then clicking twice still opens the page only once.
		Host.Hover(button);
		Host.Run(0.2);
		Host.Click(button);
		Host.Click(button);
		Assert.Single(Host.OpenedUrls);
	}

	[Fact]
	public void J6_TrackPictures()
	{
		// Unlocked tracks 1 and 3 light the map objects at index 1 and 3 (map2 and map4); the
		// others keep no texture.
		PlayerPrefs.SetInt("ratalapisave1", 1);
		PlayerPrefs.SetInt("ratalapisave3", 1);
		// Best times for tracks 1 to 7. Thresholds differ by track: 7.5 on track 4 gives the third
		// medal while 7.99 on track 1 gives the first, and 20 on track 5 gives none.
		float[] times = { 7, 9.5f, 10, 7.5f, 20, 2, 24 };
		for (int i = 0; i < times.Length; i++)
			PlayerPrefs.SetFloat("rata" + (i + 1) + "aikasave", times[i]);
		GameObject[] maps = Maps("map", 6);
		GameObject[] vmaps = Maps("vmap", 7);
		kentanavaaja opener = Obj("opener").AddComponent<kentanavaaja>();
		Texture[] unlocked = { opener.map2 = new Texture(), opener.map3 = new Texture(), opener.map4 = new Texture(), opener.map5 = new Texture(), opener.map6 = new Texture() };
		aika2 records = Obj("records").AddComponent<aika2>();
		Texture[] medal = { null, records.kuva1 = new Texture(), records.kuva2 = new Texture(), records.kuva3 = new Texture() };
		Host.Frame();
		Assert.Equal(new[] { null, unlocked[0], null, unlocked[2], null, null }, Array.ConvertAll(maps, m => m.renderer.material.mainTexture));
		Assert.Equal(new[] { medal[1], medal[2], medal[3], medal[3], null, medal[1], medal[2] }, Array.ConvertAll(vmaps, m => m.renderer.material.mainTexture));
		Assert.Equal(1, PlayerPrefs.GetInt("autotaso"));
		// Track 6's stored time of 2 is replaced by 98.99 even though its picture is the first
		// medal, while track 2 keeps 9.5.
		Assert.Equal(98.99f, PlayerPrefs.GetFloat("rata6aikasave"));
		Assert.Equal(9.5f, PlayerPrefs.GetFloat("rata2aikasave"));
	}

	/// <summary>
	/// Boundaries for track 1: below 8 gives the first medal, 8 the second, 9 the third, and 11 no
	/// texture (index 0 is null).
	/// </summary>
	[Theory]
	[InlineData(7.99f, 1)]
	[InlineData(8f, 2)]
	[InlineData(9f, 3)]
	[InlineData(11f, 0)]
	public void TrackPictureByBestTimeThreshold(float time, int picture)
	{
		PlayerPrefs.SetFloat("rata1aikasave", time);
		GameObject map = Maps("vmap", 7)[0];
		aika2 records = Obj("records").AddComponent<aika2>();
		Texture[] medal = { null, records.kuva1 = new Texture(), records.kuva2 = new Texture(), records.kuva3 = new Texture() };
		Host.Frame();
		Assert.Same(medal[picture], map.renderer.material.mainTexture);
	}

	[Fact]
	public void MissingBestTimesBecome9899()
	{
		Maps("vmap", 7);
		Obj("records").With<aika2>();
		Host.Frame();
		foreach (int track in new[] { 1, 2, 3, 4, 5, 6, 7, 10 })
			Assert.Equal(98.99f, PlayerPrefs.GetFloat("rata" + track + "aikasave"));
	}

	[Fact]
	public void J7_DifficultyButton()
	{
		// Four objects that must be moved down to fixed heights, and three sign objects that must
		// receive messages.
		GameObject[] moved = { Obj("hyppyri", 1, 5), Obj("uuteenrataan", 2, 5), Obj("uuteenrataan2", 3, 5), Obj("oilbarrel2", 4, 5) };
		Obj("kaasumerkki");
		Obj("oikeemerkki");
		Obj("vasenmerkki");
		PlayerPrefs.SetInt("ratataso", 3);
		GameObject button = Obj("difficulty").With<AudioSource>().With<difficultyto2>();
		Host.Click(button);
		// Host.Unanswered records each message no component handled as "object: message", so these
		// entries prove the messages were sent.
		Assert.Equal(new[] { -40, -48, -44.79f, -54 }, Array.ConvertAll(moved, o => o.transform.position.y));
		Assert.Contains("kaasumerkki: vaihanopeus111", Host.Unanswered);
		Assert.Contains("oikeemerkki: rengas1", Host.Unanswered);
		Assert.Contains("vasenmerkki: rengas1", Host.Unanswered);
		Assert.Equal(0, PlayerPrefs.GetInt("ratataso"));
		Assert.Equal(1, PlayerPrefs.GetInt("vaikeustaso"));
		Assert.True(button.audio.isPlaying);
	}

	[Fact]
	public void J8_RecordsFile()
	{
		string file = Path.Combine(Application.persistentDataPath, "cardriftingrecords.txt");
		// Deleting the file first proves that the save click writes it; the load click must then
		// log its contents.
		File.Delete(file);
		Host.Click(Obj("save").With<saverecord>());
		Assert.Equal("stuff", File.ReadAllText(file));
		Host.Click(Obj("load").With<loadrecord>());
		Assert.Contains("stuff", Host.Log);
	}
}
