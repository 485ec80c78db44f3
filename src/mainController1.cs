/*
 * Loads saved progress for 60 levels from PlayerPrefs into static arrays that other scripts can
 * read: unlock flags, scores and star counts. It also shows either the on or the off icon for
 * sound and music, based on the saved "sound" and "music" strings. Awake reads those strings
 * before Start uses them. Update rereads "music" every frame to pause or resume the BGSound audio.
 */
using System;
[System.Serializable]
public class mainController1 : UnityEngine.MonoBehaviour
{
	public static int levelNumber;

	public static bool isLevelClear;

	public static bool isLevelFailed;

	public static bool isPausePressed;

	public static bool isScoreUpdate;

	public static UnityScript.Lang.Array levelUnlocked = new UnityScript.Lang.Array();

	public static UnityScript.Lang.Array starCollected = new UnityScript.Lang.Array();

	public static UnityScript.Lang.Array scoreArray = new UnityScript.Lang.Array();

	public static int starCount;

	public static bool isPause;

	public static bool bomb1;

	public static bool bomb2;

	public static bool bomb3;

	public static bool fanEnabled;

	public static int currentLevel;

	public static bool isNextStage;

	public static bool isPreviousStage;

	public static int tapScore;

	public static bool pointCollected;

	public static int totalScore;

	public static bool showScore;

	public static bool showLevelFailedScore;

	public string lu;

	public object levelNow;

	public static int tempTotal;

	public object ast;

	public static UnityEngine.GameObject SoundOff;

	public UnityEngine.GameObject SoundOn;

	public UnityEngine.GameObject MusicOn;

	public static UnityEngine.GameObject MusicOff;

	public UnityEngine.AudioClip BGMusicClip;

	public float BGMusicVolume;

	private UnityEngine.AudioSource BGMusic;

	public static bool BGMusicPlay;

	public static object mscPlay;

	public object sndPlay;

	public UnityEngine.GameObject isMusicOn;

	public static bool plankTap;

	public static int plankScore;

	public static bool starTap;

	public static bool isLevelMusic;
	public mainController1()
		{
			BGMusicVolume = 0.6f;
		}
	public virtual void Awake()
	{
		mscPlay = UnityEngine.PlayerPrefs.GetString("music");
		sndPlay = UnityEngine.PlayerPrefs.GetString("sound");
		// Level music starts only when the static isLevelMusic flag is set and music is saved as
		// "True". Clearing the flag keeps later Awake calls from restarting playback while the
		// flag stays false.
		if (isLevelMusic && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mscPlay, "True"))
		{
			isLevelMusic = false;
			isMusicOn = UnityEngine.GameObject.Find("BGSound");
			isMusicOn.audio.playOnAwake = true;
			isMusicOn.audio.Play();
			isMusicOn.audio.loop = true;
		}
	}

	public virtual void Start()
	{
		// Keys run from "Level0" to "Level59". Only the exact string "true" unlocks a level, so a
		// missing key (empty string) or "True" leaves it locked.
		for (int i = 0; i < 60; i++)
		{
			levelNow = "Level" + i;
			string levelUnlockedString = UnityEngine.PlayerPrefs.GetString((string)levelNow);
			if (levelUnlockedString == "true")
				levelUnlocked[i] = true;
			else
				levelUnlocked[i] = false;
		}
		for (int i = 0; i < 60; i++)
		{
			string scoreTempString = "scoreLevel" + i;
			int scoreTemp = UnityEngine.PlayerPrefs.GetInt(scoreTempString);
			scoreArray[i] = scoreTemp;
			// A missing key reads as 0. A negative saved score is replaced by 0 in the array and
			// written back to PlayerPrefs.
			if (scoreTemp <= 0)
			{
				scoreArray[i] = 0;
				UnityEngine.PlayerPrefs.SetInt(
					scoreTempString,
					0);
			}
			print(scoreArray);
		}
		for (int i = 0; i < 60; i++)
		{
			string star = "LevelStar" + i;
			int starTemp = UnityEngine.PlayerPrefs.GetInt(star);
			starCollected[i] = starTemp;
		}
		// Set after the load loop so level 0 is unlocked even if its saved flag says otherwise.
		levelUnlocked[0] = true;
        SoundOff = UnityEngine.GameObject.Find("SoundNo");
        MusicOff = UnityEngine.GameObject.Find("MusicNo");
        SoundOn = UnityEngine.GameObject.Find("SoundYes");
        MusicOn = UnityEngine.GameObject.Find("MusicYes");
        // Any value other than "True", including an empty string from a missing key, shows the off
        // icon.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mscPlay, "True"))
		{
			MusicOff.renderer.enabled = false;
			MusicOn.renderer.enabled = true;
		}
		else
		{
			MusicOff.renderer.enabled = true;
			MusicOn.renderer.enabled = false;
		}
		print("Sound............ : " + sndPlay);
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(sndPlay, "True"))
		{
			SoundOn.renderer.enabled = true;
			SoundOff.renderer.enabled = false;
		}
		else
		{
			SoundOn.renderer.enabled = false;
			SoundOff.renderer.enabled = true;
		}
		ast = UnityEngine.PlayerPrefs.GetString("music");
	}

	public virtual void Update()
	{
		string msc = UnityEngine.PlayerPrefs.GetString("music");
		UnityEngine.GameObject BGMS = UnityEngine.GameObject.Find("BGSound");
		// While music is saved as "False", the audio is paused on every frame.
		if (msc == "False")
		{
			BGMS.audio.Pause();
			isPause = true;
		}
		print("Music On : " + msc);
		if (msc == "False")
		{
			BGMS.audio.playOnAwake = false;
			BGMS.audio.Pause();
		}
		print("Music : " + msc);
		print("main controller BGMusic : " + mainController.BGMusicPlay);
		// Playback resumes only when mainController's BGMusicPlay flag is set. Clearing it right
		// away means Play runs once per request instead of restarting the clip every frame.
		if (msc == "True" && mainController.BGMusicPlay)
		{
			mainController.BGMusicPlay = false;
			BGMS.audio.Play();
		}		
	}
}
