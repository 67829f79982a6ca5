/*
 * Each test opens a scene through Play, sends the host's text commands or waits, and checks the
 * scene name, the printed output, what the last frame drew and the saved keys. PlayerPrefs and
 * Engine are static, so the save carries from one test to the next, and several tests clear it
 * first. xUnit runs the facts of one class one after another, so no two tests use the engine at
 * once.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void IntroOpensTheMapAfterFiveSeconds ()
	{
		Play.Load("giris");
		// 4.9 s is 245 frames of 0.02 s; five more frames reach 250, or five seconds.
		Play.Wait(4.9f);
		Assert.Equal("giris", Play.Scene);
		Play.Wait(0.1f);
		Assert.Equal("anamenu", Play.Scene);
	}

	[Fact]
	public void AdLoadedInTheIntroIsShownOnceOnTheMap ()
	{
		Play.Load("giris");
		Play.Wait(5.1f);
		Play.Do("load anamenu");
		Play.Wait(0.1f);
		Assert.Single(Play.Printed.Split('\n'), l => l.StartsWith("AdMob interstitial shown: YOUR_ADMOB_INTERSTITIAL_ID"));
	}

	[Fact]
	public void MarkersShowOnlyUnlockedKeysAndMarkerZeroAlways ()
	{
		PlayerPrefs.DeleteAll();
		// By MarkerKeys order, lvl1 is marker 3, lvl19 marker 18 and test2 marker 0; markers 1, 2,
		// 4, 17, 19 and 71 are test1, test3, lvl2, lvl15, lvl20 and lvl72, none of them saved.
		PlayerPrefs.SetInt("lvl1", 1);
		PlayerPrefs.SetInt("lvl19", 1);
		PlayerPrefs.SetInt("test2", 2);
		Play.Load("anamenu", true);
		GameObject[] markers = Play.Find("harita").GetComponent<lvldeneme>().nextlevel;
		foreach (int shown in new[] { 0, 3, 18 })
			Assert.True(markers[shown].renderer.enabled && markers[shown].collider.enabled);
		foreach (int hidden in new[] { 1, 2, 4, 17, 19, 71 })
			Assert.False(markers[hidden].renderer.enabled || markers[hidden].collider.enabled);
	}

	[Theory]
	[InlineData("lvl1", "lvl1")]
	[InlineData("lvl2", "anamenu")]
	[InlineData("lvl16", "anamenu")]
	[InlineData("Lvl1", "anamenu")]
	public void LevelAcLoadsOnlyAnUnlockedExactName (string name, string scene)
	{
		// lvl16 and Lvl1 are saved yet stay on the map: lvl16 is neither a marker key nor a scene,
		// and Lvl1 differs from lvl1 only in case.
		PlayerPrefs.DeleteAll();
		foreach (string key in new[] { "lvl1", "lvl16", "Lvl1" })
			PlayerPrefs.SetInt(key, 1);
		Play.Load("anamenu", true);
		Play.Do("send harita LevelAc " + name);
		Assert.Equal(scene, Play.Scene);
	}

	[Fact]
	public void PagerOpensOnTheHighestKeyAndWraps ()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("lvl40", 1);
		PlayerPrefs.SetInt("lvl5", 1);
		Play.Load("anamenu", true);
		Transform camera = Play.Find("MainCamera").transform;
		// lvl40 is the highest key saved, and the camera opens 772.25 above its starting y of
		// -8.8.
		Assert.Equal(new Vector3(4.7f, 763.45f, -30), camera.position);
		Play.Do("click 1180 400");
		Assert.Equal(new Vector3(1363.34f, -8.8f + 772.25f, -30), camera.position);
		Play.Do("click 1180 400");
		// The click past the third page wraps back to the start.
		Assert.Equal(new Vector3(4.7f, -8.8f, -30), camera.position);
		Play.Do("click 1180 400");
		// Forward to the second page, then the click at the left brings it back to the first.
		Play.Do("click 90 400");
		Assert.Equal(new Vector3(4.7f, -8.8f, -30), camera.position);
		Play.Wait(0.02f);
		Assert.Equal(1, Play.Count("Button", ""));
	}

	[Fact]
	public void MissionPanelOpensClosesAndLoadsItsLevel ()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("lvl1", 1);
		Play.Load("anamenu", true);
		Play.Do("tap lvl1");
		Assert.True(Play.Drew("Button", "Accept"));
		Play.Do("click 450 550");
		// The frame that uses the click still drew the panel, so one more frame shows it gone.
		Play.Wait(0.02f);
		Assert.False(Play.Drew("Button", "Accept"));
		Play.Do("tap lvl1");
		Play.Do("click 850 550");
		Assert.Equal("lvl1", Play.Scene);
		// Load clears the objects but not drawn, so the anamenu frame's loading label and picture
		// still show.
		Assert.True(Play.Drew("Label", "Loading") && Play.Drew("Texture", "gecisresim"));
	}

	[Fact]
	public void ProPopupStaysOpenOnAcceptAndClosesOnDecline ()
	{
		Play.Load("anamenu");
		Play.Do("tap pro");
		Play.Do("click 850 550");
		// Accept opens the store, and the popup stays.
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.propack", Play.Printed);
		Assert.True(Play.Drew("Button", "Accept"));
		Play.Do("click 450 550");
		Play.Wait(0.02f);
		Assert.False(Play.Drew("Button", "Accept"));
	}

	[Fact]
	public void GetProButtonOpensTheStore ()
	{
		Play.Load("anamenu");
		// This is the top centre of the 1280-wide screen.
		Play.Do("click 640 60");
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.propack", Play.Printed);
	}

	[Fact]
	public void TrophyLockAndLevelNumberFollowTheSave ()
	{
		Play.Load("anamenu");
		Assert.Equal(Color.white, Play.Find("kupa").renderer.material.color);
		Assert.True(Play.Find("kilit").activeSelf);
		Assert.False(Play.Drew("Label", "1"));
		PlayerPrefs.SetInt("lvl1bronz", 1);
		PlayerPrefs.SetInt("lvl1gumus", 1);
		PlayerPrefs.SetInt("lvl2", 1);
		PlayerPrefs.SetInt("lvl1", 1);
		Play.Load("anamenu", true);
		// Bronze and silver turn the trophy gray; gold later turns it yellow.
		Assert.Equal(Color.gray, Play.Find("kupa").renderer.material.color);
		Assert.False(Play.Find("kilit").activeSelf);
		Assert.True(Play.Drew("Label", "1"));
		PlayerPrefs.SetInt("lvl1altin", 1);
		Play.Load("anamenu", true);
		Assert.Equal(Color.yellow, Play.Find("kupa").renderer.material.color);
	}

	[Fact]
	public void NextButtonScreenSnapAndDecorationTurn ()
	{
		Play.Load("anamenu");
		Play.Do("tap ileri");
		Assert.Equal(new Vector3(10, 0, 0), Play.Find("ileri").transform.position);
		Assert.Equal(new Vector3(5, 5, 0), Play.Find("ekran").transform.position);
		// ekran stays put on a tap and moves to zero while mouse button 2 is held.
		Play.Do("mouse 2 down");
		Assert.Equal(Vector3.zero, Play.Find("ekran").transform.position);
		Play.Wait(1);
		// One second is 50 frames of turning.
		Assert.NotEqual(Quaternion.identity, Play.Find("pervane").transform.rotation);
	}

	[Fact]
	public void ResetSceneErasesTheSave ()
	{
		PlayerPrefs.SetInt("lvl1", 1);
		Play.Load("sifirla", true);
		Assert.Equal(0, PlayerPrefs.GetInt("lvl1"));
	}

	/// <summary>
	/// Texts of the level buttons drawn in the last frame, leaving out blank ones and Back.
	/// </summary>
	static string[] Levels () { return Engine.drawn.Where(d => d.kind == "Button" && d.text != "" && d.text != "Back").Select(d => d.text).ToArray(); }

	[Theory]
	[InlineData("menu")]
	[InlineData("menu2")]
	public void ChapterMenusOpenRowsByStarsAndSave (string scene)
	{
		Play.Load(scene);
		Play.Do("click 250 400");
		Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Levels());
		// Only menu2 draws the gold art, which Scenes.Menu2 sets.
		Assert.Equal(scene == "menu2", Play.Drew("Texture", "lvl1altinresim"));
		Play.Do("click 50 50");
		Play.Wait(0.02f);
		// This is back at the three blank chapter buttons.
		Assert.Equal(3, Play.Count("Button", ""));
		Play.Do("click 650 400");
		Assert.Equal(new[] { "6", "7", "8", "9", "10" }, Levels());
		Play.Do("click 50 50");
		Play.Wait(0.02f);
		Play.Do("click 1050 400");
		// The third chapter stays closed with three stars and only prints the message.
		Assert.Contains("not enough star", Play.Printed);
		Assert.Equal(3, Play.Count("Button", ""));

		PlayerPrefs.SetInt("lvl11", 1);
		Play.Load(scene, true);
		// Reopened with lvl11 saved, the menu lands on 11 and 12 without a click; the click at
		// (400, 350) then saves lvl12 and adds 13.
		Assert.Equal(new[] { "11", "12" }, Levels());
		Play.Do("click 400 350");
		Assert.Equal(1, PlayerPrefs.GetInt("lvl12"));
		Assert.Equal(new[] { "11", "12", "13" }, Levels());
	}

	[Theory]
	[InlineData("menu", "lvl5", "6")]
	[InlineData("menu", "lvl10", "11")]
	[InlineData("menu2", "lvl10", "11")]
	public void LastKeyOfARowReopensOnTheNextRowAlone (string scene, string key, string first)
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt(key, 1);
		Play.Load(scene, true);
		// A saved key that ends a row opens the next row with just its first level, in either
		// menu.
		Assert.Equal(new[] { first }, Levels());
	}
}
