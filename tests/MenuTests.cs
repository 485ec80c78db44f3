/*
 * Drives the menu, level-select, settings, store and share screens through the Scene base class
 * and checks what the scripts print and show. Each test builds named objects with Make and
 * MakeAll, and Make gives every object its own position so that a Tap by name hits only that
 * object. Menu() then attaches the menu script and runs one frame. Taps and timed Runs follow, and
 * Printed returns the console output since its last call and then clears it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void SplashLoadsTheStoryAfterFourSeconds()
	{
		Add<logo>(Make("splash"));
		Run(3.9f);
		Assert.DoesNotContain("LoadLevel", Printed());
		Run(0.2f);
		Assert.Equal("LoadLevel \"story\"", Printed().Trim());
	}

	[Fact]
	public void MenuButtonsLoadTheirScenesAndShowTheirGlows()
	{
		PlayerPrefs.SetString("sound", "True");
		Menu();
		// tag, name, scene, glow, and whether the button clears the pause flag
		var buttons = new (string tag, string name, string scene, string glow, bool unpauses)[]
		{
			("play", "play", "stages", "playGlow", false), ("all", "all", "stages", "levelGlow", false),
			("setting", "settingButton", "setting", "settingGlow", false), ("inst", "inst", "instruction", "instGlow", false),
			("moregames", "moregames", "new level", "moreGlow", false), ("levels", "levels", "level", "levelsGlow", false),
			("back", "back", "menu", "backGlow", true), ("back2", "back2", "menu", "back2Glow", true),
			("Untagged", "menu", "menu", "menuGlow", true), ("back3", "back3", "stages", "back3Glow", true),
			("back4", "back4", "stages", "back4Glow", true), ("skip", "skip", "splash", "SkipGlow", true),
			("Untagged", "levelClear", "level", "levelsClearGlow", true), ("Untagged", "levelpause", "level", "levelpauseGlow", true),
		};
		foreach (var button in buttons)
		{
			Make(button.name, button.tag);
			if (GameObject.Find(button.glow) == null)
				Make(button.glow).renderer.enabled = false;
		}
		foreach (var button in buttons)
		{
			mainController.isPausePressed = true;
			Tap(button.name);
			string printed = Printed();
			Assert.Contains("LoadLevel \"" + button.scene + "\"", printed);
			// After every copy of the expected load line is removed, no other LoadLevel may
			// remain, so the tap loaded no second scene.
			Assert.DoesNotContain("LoadLevel", printed.Replace("LoadLevel \"" + button.scene + "\"", ""));
			Assert.True(Shown(button.glow), button.glow);
			Assert.Contains("audio GUI Play", printed);
			Assert.Equal(!button.unpauses, mainController.isPausePressed);
		}
		Make("levels1", "levels1");
		Tap("levels1");
		string levels1 = Printed();
		Assert.Contains("LoadLevel \"leveldouble\"", levels1);
		Assert.DoesNotContain("Exception", levels1);
		Assert.True(levelDouble.levelDoubleStart);
		// The three glows only exist from here on, and the second tap on levels1 is expected to
		// show all of them.
		MakeAll("arrowGlow", "ClearGlow", "levelfailGlow");
		Tap("levels1");
		Assert.True(Shown("arrowGlow") && Shown("ClearGlow") && Shown("levelfailGlow"));
		// Tapping the levels button is expected to clear the double-level flag that levels1 set.
		Tap("levels");
		Assert.False(levelDouble.levelDoubleStart);
	}

	[Fact]
	public void ButtonsStaySilentWhileSoundIsOff()
	{
		// The sound preference is never set here, and the test expects no one-shot sound from the
		// tap.
		Menu();
		Make("play", "play");
		Make("playGlow");
		Tap("play");
		Assert.DoesNotContain("PlayOneShot", Printed());
	}
}

public class LevelSelectTests : Scene
{
	menuScript SelectScreen()
	{
		// Only Level2 is saved as unlocked, and objects level1 to level4 carry the tags Level1 to
		// Level4. The tests expect level1 and level3 to load and level4 to open the lock popup.
		PlayerPrefs.SetString("sound", "True");
		PlayerPrefs.SetString("Level2", "true");
		MakeAll("SoundNo", "MusicNo", "SoundYes", "MusicYes", "BGSound");
		Add<mainController>(Make("controller"));
		for (int n = 1; n <= 4; n++)
			Make("level" + n, "Level" + n);
		return Menu();
	}

	[Fact]
	public void UnlockedLevelsLoadAndLockedOnesShowThePopup()
	{
		SelectScreen();
		Tap("level1");
		Assert.Equal("audio GUI PlayOneShot unLockSound\nLoadLevel \"Level1\"\n", Printed());
		Tap("level3");
		Assert.Contains("LoadLevel \"Level3\"", Printed());
		Tap("level4");
		string printed = Printed();
		Assert.Contains("PlayOneShot lockSound", printed);
		Assert.DoesNotContain("LoadLevel", printed);
		Assert.True(Shown("levelLockPopUp") && Shown("closePopUp"));
		Tap("closePopUp");
		// A total of 0.9 + 0.2 = 1.1 seconds brackets the moment the popup closes after the close
		// tap; the popup is still shown at 0.9 seconds and gone, with its close button and glow,
		// after the extra 0.2.
		Run(0.9f);
		Assert.True(Shown("levelLockPopUp"));
		Run(0.2f);
		Assert.False(Shown("levelLockPopUp") || Shown("closePopUp") || Shown("closePopUpGlow"));
		Tap("level3");
		Assert.Contains("LoadLevel \"Level3\"", Printed());
	}

	[Fact]
	public void AnOpenPopupBlocksEveryLevel()
	{
		SelectScreen();
		Tap("level4");
		Printed();
		Tap("level3");
		Tap("level1");
		Assert.DoesNotContain("LoadLevel", Printed());
	}

	[Fact]
	public void StagePagesMoveAfterATenthOfASecond()
	{
		MakeAll("levelStage1", "levelStage2", "levelStage3", "levelnext", "levelnextGlow", "levelprevious", "levelpreviousGlow",
			"level2next", "level2nextGlow", "level2previous", "level2previousGlow");
		Make("next", "nextLevels");
		Make("next2", "next2Levels");
		Make("previous", "previousLevels");
		Make("previous2", "previous2Levels");
		Menu();
		Tap("next");
		Assert.True(Shown("levelnextGlow"));
		// Make places every object at x = 0, so an unchanged 0 shows the page has not moved yet
		// although the glow is already on.
		Assert.Equal(0, X("levelStage2"));
		Run(0.1f);
		// After next, stage 1 moves to -400 and stage 2 to -0.5. The second pair of buttons does
		// the same for stages 2 and 3, previous2 sets stages 2 and 3 to -0.5 and 800, and previous
		// sets stages 1 and 2 to -0.5 and 366.
		Assert.Equal((-400f, -0.5f), (X("levelStage1"), X("levelStage2")));
		Assert.False(Shown("levelnextGlow"));
		Assert.True(Shown("levelnext"));
		Tap("next2");
		Run(0.1f);
		Assert.Equal((-400f, -0.5f), (X("levelStage2"), X("levelStage3")));
		Tap("previous2");
		Run(0.1f);
		Assert.Equal((-0.5f, 800f), (X("levelStage2"), X("levelStage3")));
		Tap("previous");
		Run(0.1f);
		Assert.Equal((-0.5f, 366f), (X("levelStage1"), X("levelStage2")));
		Assert.False(Shown("levelpreviousGlow") || Shown("level2previousGlow"));
	}

	[Fact]
	public void ALaterTapInTheOtherDirectionCancelsThePage()
	{
		MakeAll("levelStage1", "levelStage2", "levelnext", "levelnextGlow", "levelprevious", "levelpreviousGlow");
		Make("next", "nextLevels");
		Make("previous", "previousLevels");
		Menu();
		Tap("next");
		Tap("previous");
		// Both stages are still at 0 after five frames. On the sixth frame they take the layout of
		// the previous button, so the later tap replaces the pending next move.
		EngineHost.RunFrames(5);
		Assert.Equal((0f, 0f), (X("levelStage1"), X("levelStage2")));
		EngineHost.RunFrame();
		Assert.Equal((-0.5f, 366f), (X("levelStage1"), X("levelStage2")));
	}
}

public class SettingsTests : Scene
{
	[Fact]
	public void SoundAndMusicTapsFlipTheSavedSettings()
	{
		MakeAll("SoundYes", "SoundNo", "MusicYes", "MusicNo", "MusicYesShadow", "MusicNoShadow", "BGSound");
		Make("sound", "Sound");
		Make("music", "Music");
		Add<mainController>(Make("controller"));
		Menu();
		// The first tap on the sound button saves "True"; each later tap flips the saved string.
		Tap("sound");
		Assert.Equal("True", PlayerPrefs.GetString("sound"));
		Assert.True(Shown("SoundYes") && !Shown("SoundNo"));
		Tap("sound");
		Assert.Equal("False", PlayerPrefs.GetString("sound"));
		Assert.True(Shown("SoundNo") && !Shown("SoundYes"));
		Printed();
		Tap("music");
		Assert.Equal("True", PlayerPrefs.GetString("music"));
		Assert.True(Shown("MusicYes") && Shown("MusicYesShadow") && !Shown("MusicNo") && !Shown("MusicNoShadow"));
		EngineHost.RunFrames(3);
		// Over three frames the background music is started exactly once, not once per frame.
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(Printed(), "audio BGSound Play"));
		Tap("music");
		Assert.Equal("False", PlayerPrefs.GetString("music"));
		Assert.True(Shown("MusicNo") && Shown("MusicNoShadow") && !Shown("MusicYes") && !Shown("MusicYesShadow"));
		EngineHost.RunFrame();
		Assert.Contains("audio BGSound Pause", Printed());
		Assert.False(GameObject.Find("BGSound").audio.isPlaying);
	}
}

public class StoreTests : Scene
{
	void StoreScreen()
	{
		Add<StoreManager>(Make("store"));
		foreach (string button in new[] { "removead", "unlock", "combo" })
			MakeAll(button, button + "Glow");
		Menu();
	}

	[Fact]
	public void PurchasesAnsweredUnpaidGrantNothing()
	{
		StoreScreen();
		Tap("removead");
		Tap("unlock");
		Tap("combo");
		Assert.Equal(new[] { "remove_ads", "unlock_levels", "combo" },
			System.Text.RegularExpressions.Regex.Matches(Printed(), "purchase (\\S+) answered unpaid").Select(match => match.Groups[1].Value));
		// When unpaid, the AdShow flag keeps its default of 1, Level5 is not saved and
		// levelUnlocked[5] stays null.
		Assert.Equal(1, PlayerPrefs.GetInt("AdShow", 1));
		Assert.Equal("", PlayerPrefs.GetString("Level5"));
		Assert.Null(mainController.levelUnlocked[5]);
		// Half a second after the tap, the button is shown again and its glow is hidden.
		Run(0.5f);
		Assert.True(Shown("removead") && !Shown("removeadGlow"));
	}

	[Fact]
	public void PaidPurchasesGrantByPosition()
	{
		StoreScreen();
		BillingService.AnswerPaidForTest(true);
		Tap("unlock");
		Assert.Equal(1, PlayerPrefs.GetInt("AdShow", 1));
		Assert.Equal("true", PlayerPrefs.GetString("Level71"));
		Assert.Equal(true, mainController.levelUnlocked[71]);
		Tap("removead");
		Assert.Equal(0, PlayerPrefs.GetInt("AdShow", 1));
		EngineHost.Reset();
		StoreScreen();
		BillingService.AnswerPaidForTest(true);
		Tap("combo");
		Assert.Equal(0, PlayerPrefs.GetInt("AdShow", 1));
		Assert.Equal("true", PlayerPrefs.GetString("Level0"));
	}
}

public class ShareTests : Scene
{
	[Fact]
	public void ShareButtonsOpenThePageTheSiteOrAMailAndShareTheScore()
	{
		// The order matters because the checks below use indexes. Index 0 is the main Facebook
		// button, 1–3 share to Facebook, 4–7 open the same site, and 8–10 open a mail.
		string[] buttons = { "mainfacebook", "pausefacebook", "clearfacebook", "failfacebook", "pirateSite", "clearWeb", "failWeb", "pauseWeb", "pausemail", "clearmail", "failmail" };
		foreach (string button in buttons)
			MakeAll(button, button + "Glow");
		Menu();
		// The score 1200 is expected to appear both in the Facebook share text and in the
		// URL-encoded mail body.
		mainController.totalScore = 1200;
		var printed = new System.Collections.Generic.List<string>();
		foreach (string button in buttons)
		{
			Tap(button);
			printed.Add(Printed());
		}
		Assert.Contains("OpenURL https://www.facebook.com/", printed[0]);
		for (int i = 1; i <= 3; i++)
			Assert.Contains("Facebook: share \"I just got a treasure trove of 1200!", printed[i]);
		Assert.StartsWith("OpenURL http://", printed[4]);
		for (int i = 5; i <= 7; i++)
			Assert.Equal(printed[4], printed[i]);
		for (int i = 8; i <= 10; i++)
			Assert.Contains("OpenURL mailto:?subject=My%20Score&body=%20I%20just%20got%20a%20treasure%20trove%20of%201200%20in", printed[i]);
		Assert.True(Shown("failmailGlow"));
		Run(0.5f);
		Assert.True(Shown("failmail") && !Shown("failmailGlow"));
	}
}
