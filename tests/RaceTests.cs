/*
 * Drives the lvl1 race scene through the Play harness by loading scenes, feeding axis, key, click
 * and trigger commands, and advancing time, then checks GUI text, drawn labels and buttons,
 * PlayerPrefs keys, time scale and the car's physics and rendering. WinLvl1 and LapAt bring a race
 * to its end for the tests that need one. LapAt makes the lap time exact by freezing time, setting
 * the race timer, and then moving the car along the track. Tests share global state: PlayerPrefs,
 * Time.timeScale, and the static fields siralama.timer1 and highscore.highscore1.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class RaceTests
{
	/// <summary>
	/// Looked up again on every access rather than cached, so after a Play.Load it refers to the
	/// car in the newly loaded scene.
	/// </summary>
	static GameObject Car { get { return Play.Find("car"); } }

	static siralama Race { get { return Car.GetComponent<siralama>(); } }

	static string Text (string name) { return Play.Find(name).GetComponent<GUIText>().text; }

	/// <summary>Holds full throttle from the start until the cup panel shows.</summary>
	static void WinLvl1 ()
	{
		Play.Load("lvl1");
		Play.Do("axis Vertical 1");
		// Nineteen seconds of full throttle must cover the countdown and the lap, so lap1Text is
		// set and lvl1altin is already saved.
		Play.Wait(19);
		Assert.NotEqual("", Text("lap1Text"));
		Assert.Equal(1, PlayerPrefs.GetInt("lvl1altin"));
		Assert.True(Play.Drew("Label", "Race Complete"));
		// At the finish the cup label is still hidden, and it appears within the next three
		// seconds.
		Assert.False(Play.Drew("Label", "Gold Cup"));
		Play.Wait(3);
		Assert.True(Play.Drew("Label", "Gold Cup"));
	}

	/// <summary>Once the race runs, freezes time and moves the car through every waypoint, so the lap is timed at timer.</summary>
	static void LapAt (float timer)
	{
		Play.Load("lvl1");
		Play.Wait(5);
		// With time frozen the timer cannot advance after it is set, so the lap is recorded at
		// exactly the given value.
		Time.timeScale = 0;
		Race.timer = timer;
		// Ends with z = 300 listed twice, so the car is stepped at the final point twice.
		foreach (int z in new[] { 100, 200, 300, 300 })
		{
			Car.transform.position = new Vector3(0, 0, z);
			Play.Wait(0.02f);
		}
	}

	[Fact]
	public void HeyzapAdShowsAtRaceStart ()
	{
		Play.Load("lvl1");
		Assert.Contains("Heyzap interstitial shown: default", Play.Printed);
	}

	[Fact]
	public void CountdownHoldsTheCarUntilGo ()
	{
		Play.Load("lvl1");
		Assert.Equal("3", Text("startText"));
		Assert.True(Car.rigidbody.isKinematic);
		// At 3.9 s the car is released and GO shows, but the timer text stays empty until the
		// start text clears, which happens by 4.5 s.
		Play.Wait(3.9f);
		Assert.Equal("GO", Text("startText"));
		Assert.False(Car.rigidbody.isKinematic);
		Assert.Equal("", Text("timerText"));
		Play.Wait(0.6f);
		Assert.Equal("", Text("startText"));
		Assert.NotEqual("", Text("timerText"));
	}

	[Fact]
	public void FullThrottleLapWinsGoldAndNextUnlocksTheNextLevel ()
	{
		WinLvl1();
		// These screen coordinates hit the cup panel's next-level button, which loads lvl2 and
		// stores its unlock flag.
		Play.Do("click 650 437");
		Assert.Equal("lvl2", Play.Scene);
		Assert.Equal(1, PlayerPrefs.GetInt("lvl2"));
	}

	[Fact]
	public void RestartOnTheCupPanelReloadsTheLevel ()
	{
		WinLvl1();
		Play.Do("click 650 537");
		Assert.Equal("lvl1", Play.Scene);
		Assert.Equal("", Text("lap1Text"));
	}

	[Fact]
	public void SlowLapLosesAndSavesNoCup ()
	{
		Play.Load("lvl1");
		Play.Do("axis Vertical 0.5");
		// At half throttle, 36 s yields the end menu with no cup label and all three cup keys
		// still 0.
		Play.Wait(36);
		Assert.True(Play.Drew("Button", "Restart") && Play.Drew("Button", "Main Menu"));
		Assert.False(Play.Drew("Label", "Gold Cup") || Play.Drew("Label", "Silver Cup") || Play.Drew("Label", "Bronze Cup"));
		Assert.All(new[] { "lvl1altin", "lvl1gumus", "lvl1bronz" }, key => Assert.Equal(0, PlayerPrefs.GetInt(key)));
	}

	[Theory]
	[InlineData(15f, "lvl1altin", "Gold Cup")]
	[InlineData(20f, "lvl1gumus", "Silver Cup")]
	[InlineData(25f, "lvl1bronz", "Bronze Cup")]
	[InlineData(25.01f, null, null)]
	public void ATimeOnAThresholdEarnsThatCup (float timer, string key, string cup)
	{
		// The limits are inclusive: 15 earns gold, 20 silver and 25 bronze, while 25.01 earns none
		// and gets the Main Menu button instead.
		LapAt(timer);
		Time.timeScale = 1;
		// Slightly longer than the 3 s delay before the cup panel appears in WinLvl1.
		Play.Wait(3.1f);
		string[] keys = { "lvl1altin", "lvl1gumus", "lvl1bronz" };
		// Compares all three keys together, so exactly the expected key is 1 and the others stay
		// 0.
		Assert.Equal(keys.Select(k => k == key ? 1 : 0), keys.Select(k => PlayerPrefs.GetInt(k)));
		Assert.Equal(cup != null, Play.Drew("Label", cup));
		Assert.Equal(cup == null, Play.Drew("Button", "Main Menu"));
	}

	[Fact]
	public void LapTwoShowsItsSplitNotTheTotal ()
	{
		// Lap one ends at 10, and after about 3.5 s the car laps again, so lap2Text should read
		// about 0:03:5xx rather than the total of about 13.5.
		LapAt(10);
		Time.timeScale = 1;
		Play.Wait(3.5f);
		foreach (int z in new[] { 0, 100, 200, 300, 300 })
		{
			Car.transform.position = new Vector3(0, 0, z);
			Play.Wait(0.02f);
		}
		Assert.StartsWith("0:03:5", Text("lap2Text"));
	}

	[Fact]
	public void RaceTimeReadsMinutesSecondsMilliseconds ()
	{
		// Zamanlama is a non-public instance method, so it is reached through reflection. For
		// 75.25 it gives 1 minute, 15 seconds and 250 milliseconds.
		MethodInfo zamanlama = typeof(siralama).GetMethod("Zamanlama", BindingFlags.Instance | BindingFlags.NonPublic);
		Assert.Equal("1:15:250", zamanlama.Invoke(new siralama(), new object[] { 75.25f }));
	}

	[Fact]
	public void FailZoneShowsFailThenTheMenuAndMainMenuLeaves ()
	{
		Play.Load("lvl1");
		Play.Wait(5);
		Play.Do("enter car fail");
		// Two Fail labels are drawn at once, and the buttons are held back until three seconds
		// later.
		Assert.Equal(2, Play.Count("Label", "Fail"));
		Assert.False(Play.Drew("Button", "Main Menu"));
		Play.Wait(3);
		Assert.Equal(2, Play.Count("Button", "Restart"));
		Assert.Equal(2, Play.Count("Button", "Main Menu"));
		Play.Do("click 600 520");
		Assert.Equal("anamenu", Play.Scene);
	}

	[Fact]
	public void KenarlikStopsTheCar ()
	{
		Play.Load("lvl1");
		Play.Wait(5);
		Assert.False(Car.rigidbody.isKinematic);
		// Entering the kenarlik trigger makes the rigidbody kinematic, which stops the car.
		Play.Do("enter car kenarlik");
		Assert.True(Car.rigidbody.isKinematic);
	}

	[Fact]
	public void PauseFreezesTimeUntilResumeAndMainMenuLeaves ()
	{
		Play.Load("lvl1");
		Play.Wait(5);
		// These coordinates open the pause menu. 600 350 resumes and 600 550 leaves, and leaving
		// still restores timeScale to 1.
		Play.Do("click 1130 150");
		Assert.Equal(0, Time.timeScale);
		Assert.True(Play.Drew("Button", "Resume Game"));
		Play.Do("click 600 350");
		Assert.Equal(1, Time.timeScale);
		Play.Do("click 1130 150");
		Play.Do("click 600 550");
		Assert.Equal("anamenu", Play.Scene);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void SlowMotionWorksOncePerLevel ()
	{
		Play.Load("lvl1");
		Play.Do("press Q");
		// Works during the countdown as well. A second press in the same level is ignored.
		Assert.Equal(0.25f, Time.timeScale);
		Assert.Equal(0.005f, Time.fixedDeltaTime);
		Play.Do("release Q");
		Assert.Equal(1, Time.timeScale);
		Play.Do("press Q");
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void AxesDriveTheCarInsideTheBoundaryAndRollIt ()
	{
		Play.Load("lvl1");
		Play.Wait(5);
		Play.Do("axis Vertical 1");
		Play.Do("axis Horizontal 1");
		Play.Wait(1);
		Vector3 at = Car.transform.position;
		Assert.InRange(at.x, 10f, 10.41f);
		Assert.InRange(at.z, 19f, 21f);
		Quaternion roll = Quaternion.Euler(0, 0, -100);
		// Only the z and w components are compared, to three decimals, against a -100 degree roll.
		Assert.Equal(roll.z, Car.transform.rotation.z, 3);
		Assert.Equal(roll.w, Car.transform.rotation.w, 3);
	}

	[Fact]
	public void DownTurnsTheBrakesOnAndOff ()
	{
		Play.Load("lvl1");
		Play.Do("press DownArrow");
		Assert.Equal(Color.red, Car.renderer.material.color);
		Assert.Equal(0.6f, Play.Find("fren").light.intensity);
		Play.Do("release DownArrow");
		Assert.Equal(Color.white, Car.renderer.material.color);
		Assert.Equal(0f, Play.Find("fren").light.intensity);
	}

	[Fact]
	public void ZTogglesTheSecondCameraOnRelease ()
	{
		Play.Load("lvl1");
		Camera second = Play.Find("camera2").GetComponent<Camera>();
		Assert.False(second.enabled);
		Play.Do("press Z");
		Assert.False(second.enabled);
		// The camera toggles on release, not on press.
		Play.Do("release Z");
		Assert.True(second.enabled);
	}

	[Fact]
	public void WaypointGizmosLinkTheWaypointsInOrder ()
	{
		Play.Load("lvl1");
		Play.Do("send waypoints OnDrawGizmos");
		Vector3[] points = { Vector3.zero, new Vector3(0, 0, 100), new Vector3(0, 0, 200), new Vector3(0, 0, 300) };
		Assert.Equal(points.Select(p => Color.red + " " + p + " 3"), Engine.drawn.Where(d => d.kind == "Sphere").Select(d => d.text));
		// Each line runs from the previous waypoint to the current one, so the first is a
		// zero-length line at the origin.
		Assert.Equal(points.Select((p, i) => Color.green + " " + points[i == 0 ? 0 : i - 1] + " " + p), Engine.drawn.Where(d => d.kind == "Line").Select(d => d.text));
	}

	[Fact]
	public void HighscoreSavesAFirstTimeAndItsLevelKeyAndThenReadsTheSavedTime ()
	{
		// A new session: no race finished and no best time yet.
		siralama.timer1 = float.MaxValue;
		highscore.highscore1 = 0;
		WinLvl1();
		// Finishing alone saves no lvl1kayit flag. The restart click that follows stores it along
		// with the time.
		Assert.Equal(0, PlayerPrefs.GetInt("lvl1kayit"));
		Play.Do("click 650 537");
		// One short step after the reload lets the highscore code run.
		Play.Wait(0.02f);
		Assert.InRange(highscore.highscore1, 10f, 15f);
		Assert.Equal(highscore.highscore1, PlayerPrefs.GetFloat("highscore1bitti"));
		Assert.Equal(1, PlayerPrefs.GetInt("lvl1kayit"));
		float best = highscore.highscore1;
		Play.Load("lvl1", true);
		Assert.Equal(best, highscore.highscore1);
	}
}
