using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class ProgressTests : Scene
{
	[Theory]
	[InlineData(typeof(mainController), 72)]
	[InlineData(typeof(mainController1), 60)]
	public void StartReadsTheSavedProgressAndSettings(Type controller, int levels)
	{
		// "True" with a capital T leaves level 6 locked, so only the exact text "true" unlocks a
		// level; level 0 is unlocked with no pref at all.
		PlayerPrefs.SetString("Level5", "true");
		PlayerPrefs.SetString("Level6", "True");
		PlayerPrefs.SetString("Level" + levels, "true");
		// A negative saved score reads as 0 and is written back as 0; the last level, levels - 1,
		// gets a score key saved, and level number levels gets none.
		PlayerPrefs.SetInt("scoreLevel3", -4);
		PlayerPrefs.SetInt("scoreLevel4", 250);
		PlayerPrefs.SetInt("LevelStar2", 3);
		PlayerPrefs.SetString("music", "True");
		MakeAll("SoundNo", "MusicNo", "SoundYes", "MusicYes", "BGSound");
		Make("controller").AddComponent(controller);
		EngineHost.RunFrame();
		var unlocked = (UnityScript.Lang.Array)controller.GetField("levelUnlocked").GetValue(null);
		var scores = (UnityScript.Lang.Array)controller.GetField("scoreArray").GetValue(null);
		var stars = (UnityScript.Lang.Array)controller.GetField("starCollected").GetValue(null);
		Assert.Equal(new object[] { true, false, true, false, null }, new[] { unlocked[0], unlocked[1], unlocked[5], unlocked[6], unlocked[levels] });
		Assert.Equal(new object[] { 0, 250, 3 }, new[] { scores[3], scores[4], stars[2] });
		Assert.Equal(0, PlayerPrefs.GetInt("scoreLevel3", -1));
		Assert.Equal(0, PlayerPrefs.GetInt("scoreLevel" + (levels - 1), -1));
		Assert.Equal(-1, PlayerPrefs.GetInt("scoreLevel" + levels, -1));
		Assert.True(Shown("MusicYes") && !Shown("MusicNo") && Shown("SoundNo") && !Shown("SoundYes"));
	}
}

public class MusicTests : Scene
{
	[Fact]
	public void ALevelStopsTheMusicAndTheNextSceneStartsItAgainWhenItIsOn()
	{
		PlayerPrefs.SetString("music", "True");
		GameObject music = Make("BGSound");
		Add<loadLevelNumber>(Make("level")).levelNum = 7;
		// The level script's first frame stops the background music and records 7 as
		// mainController.levelNumber.
		EngineHost.RunFrame();
		Assert.Contains("audio BGSound Stop", Printed());
		Assert.Equal(7, mainController.levelNumber);
		MakeAll("SoundNo", "MusicNo", "SoundYes", "MusicYes");
		Add<mainController>(Make("controller"));
		// Play is printed on adding the controller, before any frame, so it comes from Awake or
		// OnEnable.
		Assert.Equal("audio BGSound Play (no clip)\n", Printed());
		Assert.True(music.audio.isPlaying);
		// With the music already playing, a second controller prints nothing and does not restart
		// it.
		Add<mainController>(Make("controller2"));
		Assert.Equal("", Printed());
		// With music saved as "False", a controller added after the next level stops the music
		// plays nothing.
		PlayerPrefs.SetString("music", "False");
		Add<loadLevelNumber>(Make("level2")).levelNum = 8;
		EngineHost.RunFrame();
		Printed();
		Add<mainController>(Make("controller3"));
		Assert.DoesNotContain("Play", Printed());
	}
}

public class LevelTests : Scene
{
	[Theory]
	[InlineData(typeof(pirateCollision))]
	[InlineData(typeof(pirateCollision1))]
	public void ResultPanelButtonsAnswerEachTapOnceAfterThePanelStops(Type pirateScript)
	{
		// Each tap on a result button must load exactly one scene, both at once and after the
		// panel has finished moving; refresh reloads Level3 and back loads Level2.
		MonoBehaviour pirate = Level(3, pirateScript);
		Make("nextButton", "nextLevel");
		Make("backButton", "back");
		Make("refreshButton", "refresh");
		EngineHost.Collide(pirate.gameObject, Make("treasure", "Treasure"));
		Run(0.1f);
		Assert.True(X("clearedPanel") > 0);
		Printed();
		Tap("nextButton");
		Assert.Equal(new[] { "LoadLevel \"Level4\"" }, Loaded());
		Run(1.5f);
		Printed();
		Tap("nextButton");
		Assert.Equal(new[] { "LoadLevel \"Level4\"" }, Loaded());
		Tap("refreshButton");
		Assert.Equal(new[] { "LoadLevel \"Level3\"" }, Loaded());
		EngineHost.Collide(pirate.gameObject, Make("ground", "Ground"));
		Run(1);
		Printed();
		Tap("backButton");
		Assert.Equal(new[] { "LoadLevel \"Level2\"" }, Loaded());
		Tap("backButton");
		Assert.Empty(Loaded());
	}

	[Theory]
	[InlineData(typeof(pirateCollision))]
	[InlineData(typeof(pirateCollision1))]
	public void TheTreasureClearsTheLevelOnce(Type pirateScript)
	{
		PlayerPrefs.SetString("sound", "True");
		MonoBehaviour pirate = Level(3, pirateScript);
		mainController.starCount = 2;
		GameObject treasure = Make("treasure", "Treasure");
		treasure.transform.position = new Vector3(40, 7, 0);
		Printed();
		EngineHost.Collide(pirate.gameObject, treasure);
		Run(1.1f);
		string printed = Printed();
		Assert.Contains("audio pirate PlayOneShot TreasureSound", printed);
		Assert.Contains("audio pirate PlayOneShot levelClearsound", printed);
		// Clearing level 3 with 2 stars writes them under LevelStar2 and unlocks entry 3, the next
		// level.
		Assert.Equal(2, PlayerPrefs.GetInt("LevelStar2"));
		Assert.Equal("true", PlayerPrefs.GetString("Level3"));
		Assert.Equal(true, mainController.levelUnlocked[3]);
		// Instantiate names its copy after the original plus (Clone), so this shows the effect
		// spawned at the destroyed treasure's spot (40, 7, 0).
		Assert.Null(GameObject.Find("treasure"));
		Assert.Equal(new Vector3(40, 7, 0), GameObject.Find("effect(Clone)").transform.position);
		if (pirate is pirateCollision)
			Assert.Same(((pirateCollision)pirate).pirateTreasureTexture, pirate.renderer.material.mainTexture);
		Assert.True(X("clearedPanel") < 0);
		Assert.Equal(350, X("failedPanel"));
		Assert.True(Shown("star1") && Shown("star2") && !Shown("star3"));
		// After a clear, a second treasure and the ground do nothing: no sound, no fail, and the
		// ground keeps its tag.
		GameObject ground = Make("ground", "Ground");
		EngineHost.Collide(pirate.gameObject, Make("treasure2", "Treasure"));
		EngineHost.Collide(pirate.gameObject, ground);
		Assert.Equal("Ground", ground.tag);
		Assert.False(mainController.isLevelFailed);
		Assert.DoesNotContain("Sound", Printed());
	}

	[Theory]
	[InlineData(typeof(pirateCollision))]
	[InlineData(typeof(pirateCollision1))]
	public void TheGroundFailsTheLevelOnce(Type pirateScript)
	{
		PlayerPrefs.SetString("sound", "True");
		MonoBehaviour pirate = Level(3, pirateScript);
		for (int i = 1; i <= 4; i++)
			Make("piratefail_" + i);
		Add<pirateRotate>(Make("figures"));
		// pirateRotate's first frame turns gravity off on the piratefail figures.
		EngineHost.RunFrame();
		Assert.False(GameObject.Find("piratefail_1").rigidbody.useGravity);
		GameObject ground = Make("ground", "Ground");
		Printed();
		// The ground fails the level: fail sound, isLevelFailed, the ground retagged Untagged, and
		// each figure falls with gravity, turned by its own angle.
		EngineHost.Collide(pirate.gameObject, ground);
		Run(0.5f);
		Assert.Contains("audio pirate PlayOneShot levelFailedsound", Printed());
		Assert.True(mainController.isLevelFailed);
		Assert.Equal("Untagged", ground.tag);
		if (pirate is pirateCollision)
			Assert.Same(((pirateCollision)pirate).pirateGroundTexture, pirate.renderer.material.mainTexture);
		Assert.True(X("failedPanel") < 0);
		Assert.Equal(350, X("clearedPanel"));
		for (int i = 1; i <= 4; i++)
		{
			GameObject figure = GameObject.Find("piratefail_" + i);
			Assert.True(figure.rigidbody.useGravity);
			Assert.NotEqual(0, figure.transform.eulerAngles.y);
		}
		Assert.NotEqual(GameObject.Find("piratefail_2").transform.eulerAngles.y, GameObject.Find("piratefail_4").transform.eulerAngles.y);
		// Once failed, a treasure no longer clears the level.
		EngineHost.Collide(pirate.gameObject, Make("treasure", "Treasure"));
		Assert.False(mainController.isLevelClear);
		EngineHost.Collide(GameObject.Find("figures"), ground);
		Assert.Null(GameObject.Find("figures"));
	}

	[Theory]
	[InlineData(typeof(pirateCollision))]
	[InlineData(typeof(pirateCollision1))]
	public void PlanksBoxesAndFans(Type pirateScript)
	{
		PlayerPrefs.SetString("sound", "True");
		MonoBehaviour pirate = Level(1, pirateScript);
		// The fan pushes the pirate by airBlow along x: 50 gives the printed force (50, 0, 0), and
		// the fan is used up.
		Set(pirate, "airBlow", 50);
		Printed();
		EngineHost.Collide(pirate.gameObject, Make("plank", "plank"));
		EngineHost.Collide(pirate.gameObject, Make("box", "box"));
		Assert.Equal(2, Regex.Matches(Printed(), "audio pirate PlayOneShot plankSound").Count);
		EngineHost.Collide(pirate.gameObject, Make("fan", "Fan"));
		Assert.Contains("AddForce pirate (50.0, 0.0, 0.0)", Printed());
		Assert.Null(GameObject.Find("fan"));
		PlayerPrefs.SetString("sound", "False");
		EngineHost.Collide(pirate.gameObject, Make("plank2", "plank"));
		EngineHost.Collide(pirate.gameObject, Make("box2", "box"));
		Assert.Single(Regex.Matches(Printed(), "plankSound"));
	}

	[Fact]
	public void LevelFailedLoadsTheClearedSceneOnlyForTheGround()
	{
		// OnCollision is called directly with the other object; only the Ground tag loads the
		// scene.
		levelfailed script = Add<levelfailed>(Make("checker"));
		script.OnCollision(Make("wall", "Wall"));
		Assert.Equal("", Printed());
		script.OnCollision(Make("ground", "Ground"));
		Assert.Equal("LoadLevel \"Level_cleared_1\"\n", Printed());
	}
}

public class PauseTests : Scene
{
	[Theory]
	[InlineData(typeof(pirateCollision))]
	[InlineData(typeof(pirateCollision1))]
	public void PauseSlidesThePanelInAndStopsTimeUntilResume(Type pirateScript)
	{
		Level(1, pirateScript);
		Add<menuScript>(Make("GUI"));
		EngineHost.RunFrame();
		// EngineHost prints an exception's type name when a message throws, so this checks that
		// menuScript's Start ran through.
		Assert.DoesNotContain("Exception", Printed());
		Assert.False(Shown("resumeGlow"));
		Make("resumeButton", "resume");
		Tap("Pause");
		Assert.True(mainController.isPausePressed);
		Assert.True(Shown("PauseGlow") && !Shown("Pause"));
		// Half a second lets the panel slide in; then Time.timeScale is 0 and the pause glow is
		// off again.
		Run(0.5f);
		Assert.True(X("pausePanel") < 0);
		Assert.Equal(0, Time.timeScale);
		Assert.True(Shown("Pause") && !Shown("PauseGlow"));
		// Resume must restore timeScale at once: WaitForSeconds waits in scaled time, so at
		// timeScale 0 the slide out could never finish.
		Tap("resumeButton");
		Assert.Equal(1, Time.timeScale);
		Run(1);
		Assert.Equal(350, X("pausePanel"));
		Assert.False(mainController.isPausePressed);
		Assert.Equal(1, Time.timeScale);
	}
}

public class ReplayTests : Scene
{
	[Fact]
	public void RefreshReloadsTheLevelButNotAPlainRefreshUnderAPanel()
	{
		PlayerPrefs.SetString("sound", "True");
		MakeAll("replayGlow", "refreshGlow");
		Add<refresh>(Make("replay", "refresh"));
		Make("panelRefresh", "refreshClearFailed");
		EngineHost.RunFrame();
		Tap("replay");
		Assert.Equal("audio replay Play RefreshSound\nLoadLevel 0\n", Printed());
		Assert.True(Shown("replayGlow") && !Shown("replay"));
		Assert.True(ho.soundPlay);
		// Under a result panel, the plain refresh does nothing while the panel's own refresh,
		// tagged refreshClearFailed, still reloads; while paused, neither does anything.
		mainController.isLevelClear = true;
		Tap("replay");
		Assert.DoesNotContain("LoadLevel", Printed());
		Tap("panelRefresh");
		Assert.Contains("LoadLevel 0", Printed());
		Assert.True(Shown("refreshGlow"));
		mainController.isPausePressed = true;
		Tap("panelRefresh");
		Assert.Equal("", Printed());
	}
}

public class AdTests : Scene
{
	/// <summary>
	/// Plays count results with fresh pirates: odd rounds hit a Treasure and clear, even rounds hit
	/// the Ground and fail, so 6 rounds give 3 of each.
	/// </summary>
	void PlayResults(int count)
	{
		Level(1, typeof(pirateCollision));
		for (int round = 1; round <= count; round++)
		{
			UnityEngine.Object.Destroy(GameObject.Find("pirate"));
			GameObject pirate = Pirate(typeof(pirateCollision)).gameObject;
			EngineHost.RunFrame();
			EngineHost.Collide(pirate, Make("end", round % 2 == 0 ? "Ground" : "Treasure"));
			EngineHost.RunFrame();
		}
	}

	[Fact]
	public void EveryResultShowsABannerAndEveryThirdAnInterstitialFromAlternatingNetworks()
	{
		Add<AdController>(Make("ads"));
		EngineHost.RunFrame();
		Assert.Contains("Chartboost: set up app", Printed());
		PlayResults(6);
		string[] ads = Printed().Split('\n').Where(line => line.StartsWith("AdMob") || line.StartsWith("Chartboost")).ToArray();
		Assert.Equal(6, ads.Count(line => line.EndsWith("banner at TopCenter")));
		Assert.Equal(6, ads.Count(line => line == "AdMob: remove the banner"));
		string[] interstitials = ads.Where(line => line.Contains("show the interstitial")).ToArray();
		// Interstitials come on the 3rd and 6th results, Chartboost first and AdMob second, and
		// the first comes after three banners.
		Assert.Equal(new[] { "Chartboost: show the interstitial for default", "AdMob: show the interstitial" }, interstitials);
		Assert.Equal(3, ads.TakeWhile(line => !line.Contains("show the interstitial")).Count(line => line.EndsWith("banner at TopCenter")));
	}

	[Fact]
	public void NoAdShowsWhenAdsAreOff()
	{
		// AdShow 0, as StoreManager saves for an ad-free purchase, keeps Chartboost from starting
		// and any AdMob ad from showing.
		PlayerPrefs.SetInt("AdShow", 0);
		Add<AdController>(Make("ads"));
		PlayResults(3);
		Assert.DoesNotContain("Chartboost", Printed());
		Assert.DoesNotContain("AdMob: show", Printed());
	}
}

public class RatingTests : Scene
{
	pirateCollision Clear(int level)
	{
		pirateCollision pirate = (pirateCollision)Level(level, typeof(pirateCollision));
		EngineHost.Collide(pirate.gameObject, Make("treasure", "Treasure"));
		return pirate;
	}

	[Theory]
	[InlineData(20, "Yes", "[Review] [No Thanks]", "Review", "open the store's review page")]
	[InlineData(40, "No", "[Feedback] [No Thanks]", "Feedback", "OpenURL mailto:")]
	public void YesLeadsToTheReviewPageAndNoToTheFeedbackMail(int level, string answer, string nextAlert, string nextAnswer, string opened)
	{
		// Clearing level 20 or 40 shows a Yes/No prompt; PressAlertButton returns true only when
		// the showing alert has that button.
		Clear(level);
		Assert.Contains("[Yes] [No]", Printed());
		Assert.True(EtceteraAndroidManager.PressAlertButton(answer));
		Assert.Contains(nextAlert, Printed());
		Assert.True(EtceteraAndroidManager.PressAlertButton(nextAnswer));
		Assert.Contains(opened, Printed());
		Assert.Equal(0, PlayerPrefs.GetInt("FRON", 1));
	}

	[Fact]
	public void ThePromptComesOnceAndNotAfterAnAnswer()
	{
		Clear(20);
		EtceteraAndroidManager.PressAlertButton("No");
		EtceteraAndroidManager.PressAlertButton("No Thanks");
		Printed();
		// After an answer, clearing level 20 again shows no alert, and FRON 0 keeps level 40's
		// prompt away too.
		Clear(20);
		Assert.DoesNotContain("alert", Printed());
		PlayerPrefs.SetInt("FRON", 0);
		Clear(40);
		Assert.DoesNotContain("alert", Printed());
	}
}
