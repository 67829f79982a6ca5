/*
 * Each builder creates its scene's objects, adds the game's scripts and fills their fields.
 * Register pairs names with builders by position, so both arrays must keep the same length and
 * order, and lvl1 and lvl2 share Race. Engine.Load runs a builder after clearing the old objects
 * and setting the level name, which Race reads to name its save keys. The helpers make
 * placeholders: named 1×1 textures and skins whose names the GUI draws print, and objects with a
 * renderer and collider that taps can reach.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's scenes in build order, built in code from the real scripts with the values their scenes
/// would set in the inspector. Missing art is a blank placeholder named after its field.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The position is the build index: Engine.Load(0) opens giris, and Program's load command
	/// accepts only these names.
	/// </summary>
	public static readonly string[] names = { "giris", "anamenu", "lvl1", "lvl2", "menu", "menu2", "sifirla" };

	public static void Register ()
	{
		// menu and menu2 share Menu's field settings; sifirla holds only a deleteall script.
		System.Action[] builders = { Giris, Anamenu, Race, Race, () => Menu(new GameObject("menu").AddComponent<menu>()), Menu2, () => new GameObject("sifirla").AddComponent<deleteall>() };
		for (int i = 0; i < names.Length; i++)
			Engine.AddScene(names[i], builders[i]);
	}

	static Texture2D Art (string name) { return new Texture2D(1, 1) { name = name }; }

	static GUISkin Skin (string name) { return new GUISkin { name = name }; }

	static GUIText Text (string name) { return new GameObject(name).AddComponent<GUIText>(); }

	static GameObject Clickable (string name)
	{
		GameObject o = new GameObject(name);
		o.AddComponent<Renderer>();
		o.AddComponent<Collider>();
		return o;
	}

	static void Giris ()
	{
		new GameObject("giris").AddComponent<skipgiris>();
		new GameObject("reklam").AddComponent<ReklamScript>().adUnitId = "YOUR_ADMOB_INTERSTITIAL_ID";
	}

	/// <summary>lvldeneme's unlock keys in its index order.</summary>
	static List<string> MarkerKeys ()
	{
		// Three test keys come first, then lvl1 to lvl72 without 16 to 18: 72 keys, with lvl1 at
		// index 3 and lvl19 at index 18.
		List<string> keys = new List<string> { "test2", "test1", "test3" };
		for (int n = 1; n <= 72; n++)
			if (n < 16 || n > 18) keys.Add("lvl" + n);
		return keys;
	}

	static void Anamenu ()
	{
		lvldeneme harita = new GameObject("harita").AddComponent<lvldeneme>();
		List<string> keys = MarkerKeys();
		// Marker i carries key i as its name, level and title.
		harita.nextlevel = new GameObject[keys.Count];
		for (int i = 0; i < keys.Count; i++)
		{
			GameObject marker = harita.nextlevel[i] = Clickable(keys[i]);
			lvlselect gorev = marker.AddComponent<lvlselect>();
			gorev.levelsec = keys[i];
			gorev.baslik = keys[i];
			gorev.konu = "Finish one lap";
			gorev.altinsure = "15 s";
			gorev.gumussure = "20 s";
			gorev.bronzsure = "25 s";
			gorev.altinkupa = Art("altinkupa");
			gorev.gumuskupa = Art("gumuskupa");
			gorev.bronzkupa = Art("bronzkupa");
			gorev.gecisresim = Art("gecisresim");
			gorev.gorev = Skin("gorev");
			gorev.logo = Skin("logo");
		}

		GameObject kamera = new GameObject("MainCamera");
		// This is the pager's first page, as MenuTests expects.
		kamera.transform.position = new Vector3(4.7f, -8.8f, -30);
		kamera.AddComponent<Camera>();
		gazla sayfa = kamera.AddComponent<gazla>();
		sayfa.levels = Skin("levels");
		sayfa.testaskin = Skin("testaskin");
		sayfa.testsskin = Skin("testsskin");

		new GameObject("getpro").AddComponent<getprobutton>().getpro = Skin("getpro");
		getpronow pro = Clickable("pro").AddComponent<getpronow>();
		pro.baslik = "PRO";
		pro.konu = "Every level, no ads";
		pro.altinsure = "Gold cups";
		pro.gumussure = "Silver cups";
		pro.bronzsure = "Bronze cups";
		pro.gorev = Skin("gorev");
		new GameObject("tamsayfa").AddComponent<tamsayfa>();

		kupagoster kupa = Clickable("kupa").AddComponent<kupagoster>();
		kupa.kupalaraltin = "lvl1altin";
		kupa.kupalargumus = "lvl1gumus";
		kupa.kupalarbronz = "lvl1bronz";
		// Tied to lvl2: MenuTests sees it turned off once that key is saved.
		Clickable("kilit").AddComponent<kaybol>().kayipyol = "lvl2";
		levelsayi sayi = new GameObject("sayi").AddComponent<levelsayi>();
		sayi.lvlsayi = "lvl1";
		sayi.saysay = Skin("saysay");
		nextbutton ileri = Clickable("ileri").AddComponent<nextbutton>();
		// MenuTests sees a tap move this object to (10, 0, 0).
		ileri.x = 10;
		GameObject ekran = new GameObject("ekran");
		ekran.transform.position = new Vector3(5, 5, 0);
		ekran.AddComponent<ekrankaydir>().speed = 1;
		new GameObject("pervane").AddComponent<cevir>();
	}

	/// <summary>A straight one-lap track: waypoints every 100 units along z, the last at the finish.</summary>
	static void Race ()
	{
		// This is already the new scene's name, for example lvl1, since Load sets it before
		// building.
		string level = Application.loadedLevelName;
		GameObject car = Clickable("car");
		car.tag = "Player";
		car.AddComponent<Rigidbody>();
		siralama race = car.AddComponent<siralama>();
		race.lap1 = true;
		race.lap1altinoran = 15;
		race.lap1gumusoran = 20;
		race.lap1bronzoran = 25;
		race.altinkupa = "15 s";
		race.gumuskupa = "20 s";
		race.bronzkupa = "25 s";
		race.kupaaltin = level + "altin";
		race.kupagumus = level + "gumus";
		race.kupabronz = level + "bronz";
		race.aktiflvlname = level;
		// Substring(3) drops "lvl" and the number is raised by one, so lvl1 gives lvl2 and lvl2
		// gives lvl3.
		race.next = race.nextlvlname = "lvl" + (int.Parse(level.Substring(3)) + 1);
		race.suregoster = Skin("suregoster");
		race.faillar = Skin("faillar");
		race.soldoksankupalar = Skin("soldoksankupalar");
		race.finishrace = Skin("finishrace");
		race.bayrakresim = Art("bayrakresim");
		race.pausemenuresim = Art("pausemenuresim");
		race.altinkuparesim = Art("altinkuparesim");
		race.gumuskuparesim = Art("gumuskuparesim");
		race.bronzkuparesim = Art("bronzkuparesim");
		race.lvl1altinresim = Art("lvl1altinresim");
		race.lvl1gumusresim = Art("lvl1gumusresim");
		race.lvl1bronzresim = Art("lvl1bronzresim");
		race.kara = Art("kara");
		race.lap1Text = Text("lap1Text");
		race.lap2Text = Text("lap2Text");
		race.lap3Text = Text("lap3Text");
		race.timerText = Text("timerText");
		race.startText = Text("startText");

		denemesalla surus = car.AddComponent<denemesalla>();
		surus.speed = 20;
		surus.tilt = 5;
		// The car's range is 20 wide and runs to z 300, where the last waypoint is.
		surus.boundary = new Boundary { xMin = -10, xMax = 10, zMin = 0, zMax = 300 };
		car.AddComponent<colorred>();
		new GameObject("fren").AddComponent<Light>().gameObject.AddComponent<colorredtrue>();

		Camera arka = new GameObject("camera2").AddComponent<Camera>();
		GameObject kamera = new GameObject("MainCamera");
		kamera.AddComponent<Camera>();
		kamera.AddComponent<camchange>().camera = arka;

		GameObject yol = new GameObject("waypoints");
		yol.tag = "waypoint";
		yol.AddComponent<waypointManager>();
		// Waypoints sit at z 100, 200 and 300 as children of the tagged object.
		for (int i = 1; i <= 3; i++)
		{
			GameObject nokta = new GameObject("waypoint" + i);
			nokta.transform.position = new Vector3(0, 0, 100 * i);
			nokta.transform.parent = yol.transform;
		}

		// Both side objects sit at x ±20, outside the car's x range of -10 to 10, halfway along
		// the track.
		GameObject duvar = Clickable("fail");
		duvar.transform.position = new Vector3(20, 0, 150);
		duvar.AddComponent<fail>().finishrace = Skin("finishrace");
		Clickable("kenarlik").transform.position = new Vector3(-20, 0, 150);
		// One record key per level, such as lvl1kayit.
		new GameObject("highscore").AddComponent<highscore>().kayit = level + "kayit";
		new GameObject("reklam").AddComponent<reklam>();
	}

	/// <summary>yildiz 3 opens chapter two and leaves chapter three closed.</summary>
	static void Menu (dynamic m)
	{
		// Menu takes dynamic so one body fills both menu and menu2, which share these field names;
		// the names bind only when a scene is built, so a missing one fails then.
		m.yildiz = 3;
		m.part1resim = Skin("part1resim");
		m.part2resim = Skin("part2resim");
		m.part3resim = Skin("part3resim");
		m.backresim = Skin("backresim");
		m.levellar = Skin("levellar");
	}

	static void Menu2 ()
	{
		menu2 m = new GameObject("menu2").AddComponent<menu2>();
		// The shared chapter fields come first, then menu2's own trophy art, which MenuTests
		// expects only menu2 to draw.
		Menu(m);
		m.lvl1altinresim = Art("lvl1altinresim");
		m.lvl1gumusresim = Art("lvl1gumusresim");
		m.lvl1bronzresim = Art("lvl1bronzresim");
	}
}
