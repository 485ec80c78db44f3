/*
 * Keeps game-wide state in static fields and drives the background music object named "BGSound".
 * Awake reads the music, sound and ad settings from PlayerPrefs and restarts the music when
 * isLevelMusic was requested. Start loads unlock flags, scores and star counts for levels 0 to 71
 * into the static arrays and shows the matching toggle objects. Update then pauses or plays the
 * music each frame to match the saved "music" setting.
 */
using UnityScript.Lang;
using System;
using Boo.Lang.Runtime;
[Serializable]
public class mainController : UnityEngine.MonoBehaviour
{
	public mainController()
	{
		// Default volume, which a value set in the inspector replaces when the component is
		// deserialized.
		this.BGMusicVolume = 0.6f;
	}

	/// <summary>
	/// Static fields like this one belong to the class rather than to an instance, so a value set
	/// in one scene is still there after a LoadLevel.
	/// </summary>
	[NonSerialized]
	public static  int levelNumber;

	[NonSerialized]
	public static  bool isLevelClear;

	[NonSerialized]
	public static  bool isLevelFailed;

	[NonSerialized]
	public static  bool isPausePressed;

	[NonSerialized]
	public static  bool isScoreUpdate;

	[NonSerialized]
	public static  int starCount;

	[NonSerialized]
	public static  bool isPause;

	[NonSerialized]
	public static  bool bomb1;

	[NonSerialized]
	public static  bool bomb2;

	[NonSerialized]
	public static  bool bomb3;

	[NonSerialized]
	public static  bool fanEnabled;

	[NonSerialized]
	public static  int currentLevel;

	[NonSerialized]
	public static  bool isNextStage;

	[NonSerialized]
	public static  bool isPreviousStage;

	public  string lu;

	public  object levelNow;

	[NonSerialized]
	public static  int tempTotal;

	public  object ast;

	[NonSerialized]
	public static  int tapScore;

	[NonSerialized]
	public static  bool pointCollected;

	[NonSerialized]
	public static  int totalScore;

	[NonSerialized]
	public static  bool showScore;

	[NonSerialized]
	public static  bool showLevelFailedScore;

	[NonSerialized]
	public static  bool starOne;

	[NonSerialized]
	public static  bool starTwo;

	[NonSerialized]
	public static  bool starThree;

	public  UnityEngine.GameObject SoundOn;

	[NonSerialized]
	public static  UnityEngine.GameObject SoundOff;

	public  UnityEngine.GameObject MusicOn;

	[NonSerialized]
	public static  UnityEngine.GameObject MusicOff;

	public  UnityEngine.AudioClip BGMusicClip;

	public  float BGMusicVolume;

	private  UnityEngine.AudioSource BGMusic;

	[NonSerialized]
	public static  bool BGMusicPlay;

	[NonSerialized]
	public static  object mscPlay;

	public  object sndPlay;

	public  UnityEngine.GameObject isMusicOn;

	[NonSerialized]
	public static  bool plankTap;

	[NonSerialized]
	public static  int plankScore;

	[NonSerialized]
	public static  bool starTap;

	[NonSerialized]
	public static  int levelClearScore;

	[NonSerialized]
	public static  int levelFailedScore;

	[NonSerialized]
	public static  bool isLevelMusic;

	[NonSerialized]
	public static  bool wheelRotate;

	[NonSerialized]
	public static  bool starScoreShow;

	[NonSerialized]
	public static  int mode1TotalScore;

	[NonSerialized]
	public static  int stage1Star;

	[NonSerialized]
	public static  int stage2Star;

	[NonSerialized]
	public static  string showAd;

	[NonSerialized]
	public static  int counter;

	/// <summary>
	/// Start fills indexes 0 to 71 with one unlock flag per level.
	/// </summary>
	[NonSerialized]
	public static  UnityScript.Lang.Array levelUnlocked = new UnityScript.Lang.Array();

	[NonSerialized]
	public static  UnityScript.Lang.Array starCollected = new UnityScript.Lang.Array();

	[NonSerialized]
	public static  UnityScript.Lang.Array scoreArray = new UnityScript.Lang.Array();

	public virtual  void  Awake (
	) {
		// Only the exact string "True" counts as on for music and sound below; any other stored
		// value means off.
		mscPlay = UnityEngine.PlayerPrefs.GetString("music");
		sndPlay = UnityEngine.PlayerPrefs.GetString("sound");
		showAd = UnityEngine.PlayerPrefs.GetString("ShowAds");
		// mscPlay is typed object, so the runtime equality helper compares it with the string;
		// clearing isLevelMusic makes each request restart the music only once.
		if ( isLevelMusic && RuntimeServices.EqualityOperator(mscPlay, "True") )
		{
			isLevelMusic = false;
			isMusicOn = UnityEngine.GameObject.Find("BGSound");
			isMusicOn.audio.playOnAwake = true;
			isMusicOn.audio.Play();
			isMusicOn.audio.loop = true;
		}
		stage1Star = UnityEngine.PlayerPrefs.GetInt("stage1Star");
		stage2Star = UnityEngine.PlayerPrefs.GetInt("stage2Star");
	}

	public virtual  void  Start (
	) {
		for (   int a = 0;   a < 72;   a++ )
		{
			levelNow = "Level" + a;
			// Unlock keys run from "Level0" to "Level71" and must hold lowercase "true"; any other
			// value locks the level.
			string unlocked = UnityEngine.PlayerPrefs.GetString((string)levelNow);
			if ( unlocked == "true" )
			{
				levelUnlocked[a] = true;
			}
			 else
			{
				levelUnlocked[a] = false;
			}
		}
		// Level 0 is unlocked whatever was saved, so the first level can always be played.
		levelUnlocked[0] = true;
		for (int d = 0; d < 72; d++)
		{
			string scoreKey = "scoreLevel" + d;
			int score = UnityEngine.PlayerPrefs.GetInt(scoreKey);
			scoreArray[d] = score;
			// Negative or missing scores become 0 and are written back, so a stored -5 is read as
			// 0 and saved as 0.
			if (score <= 0)
			{
				scoreArray[d] = 0;
				UnityEngine.PlayerPrefs.SetInt(scoreKey, 0);
			}
		}
		for ( int j = 0 ; j < 72 ; j++ )
		{
			starCollected[j] = UnityEngine.PlayerPrefs.GetInt("LevelStar" + j);
		}
		// The scene must contain all four toggle objects, because their renderers are used
		// straight away.
		SoundOff = UnityEngine.GameObject.Find("SoundNo");
		MusicOff = UnityEngine.GameObject.Find("MusicNo");
		SoundOn = UnityEngine.GameObject.Find("SoundYes");
		MusicOn = UnityEngine.GameObject.Find("MusicYes");
		// Only one object of each on/off pair is rendered, and it shows the current saved setting.
		if ( RuntimeServices.EqualityOperator(mscPlay, "True") )
		{
			MusicOff.renderer.enabled = false;
			MusicOn.renderer.enabled = true;
		}
		 else
		{
			MusicOff.renderer.enabled = true;
			MusicOn.renderer.enabled = false;
		}
		if ( RuntimeServices.EqualityOperator(sndPlay, "True") )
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

	public virtual  void  Update (
	) {
		// The music setting is re-read from PlayerPrefs every frame, so a change elsewhere takes
		// effect on the next frame.
		string musicPlayStatus = UnityEngine.PlayerPrefs.GetString("music");
		UnityEngine.GameObject BGMusic = UnityEngine.GameObject.Find("BGSound");
		// A "False" setting pauses the music, sets isPause and clears playOnAwake; other values
		// leave the music as it is.
		if ( musicPlayStatus == "False" )
		{
			BGMusic.audio.Pause();
			isPause = true;
		}
		if ( musicPlayStatus == "False" )
		{
			BGMusic.audio.playOnAwake = false;
			BGMusic.audio.Pause();
		}
		// BGMusicPlay acts as a one-shot request and is cleared here, so Play starts the loop once
		// instead of restarting it every frame.
		if ( musicPlayStatus == "True" && BGMusicPlay )
		{
			BGMusicPlay = false;
			BGMusic.audio.playOnAwake = true;
			BGMusic.audio.loop = true;
			BGMusic.audio.Play();
		}
	}

	public virtual  void  Main (
	) {}
}
