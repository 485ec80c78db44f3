/*
 * Decides the outcome of one level from what the pirate body collides with. Hitting "Ground" fails
 * the level and hitting "Treasure" clears it; either result is written to mainController's shared
 * flags and to PlayerPrefs, and other tags play sounds or apply a fan push. Update reads those
 * flags every frame and starts coroutines that slide the failed, cleared and pause panels between
 * x = screenWidth and x = 0. Start must place all three panels at screenWidth first, because each
 * slide-in only moves a panel that sits exactly there. While a result is shown, nextPrevious turns
 * mouse clicks into scene loads named "Level" plus a number.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class pirateCollision : MonoBehaviour
{
	public RaycastHit hit;

	public Texture2D pirateTreasureTexture;

	public Texture2D pirateGroundTexture;

	public GameObject slideMoveFailed;

	public GameObject slideMoveCleared;

	public GameObject pauseMenu;

	public GameObject next;

	public GameObject previous;

	public GameObject refresh;

	private int Next;

	private int Previous;

	public int screenWidth;

	/// <summary>
	/// Scales the force applied along transform.right when the body touches a "Fan" object.
	/// </summary>
	public int airBlow;

	public Transform effect;

	public GameObject starObject;

	public AudioClip plankSound;

	public AudioClip TreasureSound;

	public AudioClip levelClearsound;

	public AudioClip levelFailedsound;

	/// <summary>
	/// Holds the "sound" preference read in Start; it is coerced back to a string for every
	/// playSound call.
	/// </summary>
	public object soundEnable;

	public int prevLevels;

	public int previousScore;

	/// <summary>
	/// Coerced to a string and used as the PlayerPrefs key under which previousScore is saved on
	/// failure.
	/// </summary>
	public object levelScore;

	public string levels;

	public bool starCollect;

	public GameObject rollicgScriptObject;

	public bool paused;

	public virtual void OnEnable()
	{
		// Handlers are attached here and removed in OnDisable. Removal works because new delegates
		// for the same target and method compare equal.
		EtceteraAndroidManager.alertButtonClickedEvent += new Action<string>(alertButtonClickedEvent);
		EtceteraAndroidManager.alertCancelledEvent += new Action(alertCancelledEvent);
	}

	public virtual void OnDisable()
	{
		EtceteraAndroidManager.alertButtonClickedEvent -= new Action<string>(alertButtonClickedEvent);
		EtceteraAndroidManager.alertCancelledEvent -= new Action(alertCancelledEvent);
		AdController.DestroyBanner();
	}

	/// <summary>
	/// The button label chains the dialogs: "Yes" opens a review prompt and "No" opens a feedback
	/// prompt. Picking "Review" or "Feedback" sets FRON to 0, which turns off the level 20 and 40
	/// question in OnCollisionEnter.
	/// </summary>
	public virtual void alertButtonClickedEvent(string positiveButton)
	{
		Debug.Log("alertButtonClickedEvent: " + positiveButton);
		if (positiveButton == "Yes")
			EtceteraAndroid.showAlert(string.Empty, "We're glad you like the game. Please show your support by writing a positive review!", "Review", "No Thanks");
		if (positiveButton == "No")
			EtceteraAndroid.showAlert(string.Empty, "Please provide us feedback so that we can improve the game", "Feedback", "No Thanks");
		if (positiveButton == "Review")
		{
			EtceteraAndroid.openReviewPageInPlayStore(false);
			PlayerPrefs.SetInt("FRON", 0);
		}
		if (positiveButton == "Feedback")
		{
			Application.OpenURL("mailto:support@zaldavan.com?subject=Pirate%20Physics%20Feedback&body=");
			PlayerPrefs.SetInt("FRON", 0);
		}
	}

	public virtual void alertCancelledEvent()
	{
		Debug.Log("alertCancelledEvent");
	}

	public virtual void Start()
	{
		// These flags are shared state, so they are reset here before any collision or Update
		// logic reads them.
		mainController.isLevelClear = false;
		mainController.isLevelFailed = false;
		mainController.starCount = 0;
		mainController.isPause = false;
		// Fixed at 350. The slide coroutines compare panel x against this value with ==, so the
		// panels must start at exactly this x.
		screenWidth = 350;

		print("Screen Width : " + screenWidth);
		Vector3 vector = slideMoveFailed.transform.position;
		vector.x = screenWidth;
		slideMoveFailed.transform.position = vector;
		Vector3 vector2 = slideMoveCleared.transform.position;
		vector2.x = screenWidth;
		slideMoveCleared.transform.position = vector2;
		Vector3 vector3 = pauseMenu.transform.position;
		vector3.x = screenWidth;
		pauseMenu.transform.position = vector3;
		// Hides the markers tagged collectStar1 to collectStar3; LevelClearSlideIn shows the first
		// starCount of them again.
		for (int i = 1; i <= 3; i++)
		{
			starObject = GameObject.FindWithTag("collectStar" + i.ToString());
			starObject.renderer.enabled = false;
		}

		soundEnable = PlayerPrefs.GetString("sound");
	}

	/// <summary>
	/// Unity runs an IEnumerator collision handler as a coroutine, which lets the treasure branch
	/// wait between two sounds. Once either result flag is set, every later contact is ignored.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision collision)
	{
		string sndPlay = PlayerPrefs.GetString("sound");
		if (mainController.isLevelFailed || mainController.isLevelClear)
		{
			yield break;
		}
		if (!mainController.isLevelClear && collision.gameObject.tag == "Ground")
		{
			transform.renderer.material.mainTexture = pirateGroundTexture;
			ho.soundPlay = false;
			playSound((string)RuntimeServices.Coerce(soundEnable, typeof(string)), levelFailedsound);
			// Retagging stops this object from matching "Ground" again.
			collision.gameObject.tag = "Untagged";
			mainController.isLevelFailed = true;
			PlayerPrefs.SetInt((string)RuntimeServices.Coerce(levelScore, typeof(string)), previousScore);
			ProcessAd();
		}
		if (collision.gameObject.tag == "Treasure" && !mainController.isLevelFailed && !mainController.isLevelClear)
		{
			// For level n > 1 this reads level n-1's score. The scoreArray[n-1] value is the one
			// left in previousScore.
			if (mainController.levelNumber > 1)
			{
				prevLevels = mainController.levelNumber - 1;
				levels = "scoreLevel" + prevLevels;
				previousScore = PlayerPrefs.GetInt(levels);
				previousScore = RuntimeServices.UnboxInt32(mainController.scoreArray[prevLevels]);
			}
			// FRON defaults to 1, so the question can appear until the player picks Review or
			// Feedback. The L20 and L40 keys limit each prompt to one showing.
			if (PlayerPrefs.GetInt("FRON", 1) == 1)
			{
				if (mainController.levelNumber == 20 && PlayerPrefs.GetInt("L20", 0) == 0)
				{
					EtceteraAndroid.showAlert(string.Empty, "Are you enjoying Pirate Physics Challenge?", "Yes", "No");
					PlayerPrefs.SetInt("L20", 1);
				}
				if (mainController.levelNumber == 40 && PlayerPrefs.GetInt("L40", 0) == 0)
				{
					EtceteraAndroid.showAlert(string.Empty, "Are you enjoying Pirate Physics Challenge?", "Yes", "No");
					PlayerPrefs.SetInt("L40", 1);
				}
			}
			ProcessAd();
			transform.renderer.material.mainTexture = pirateTreasureTexture;
			mainController.isLevelClear = true;
			ho.soundPlay = false;
			playSound((string)RuntimeServices.Coerce(soundEnable, typeof(string)), TreasureSound);
			// The short pause makes the level-clear sound start after the treasure sound.
			yield return new WaitForSeconds(0.01f);
			playSound((string)RuntimeServices.Coerce(soundEnable, typeof(string)), levelClearsound);
			collision.gameObject.tag = "Untagged";
			// Star slots are zero-based. Clearing level 3 writes starCollected[2] and
			// "LevelStar2", then sets levelUnlocked[3] and "Level3" to "true".
			int lNumber = mainController.levelNumber - 1;
			mainController.starCollected[lNumber] = mainController.starCount;
			PlayerPrefs.SetInt("LevelStar" + lNumber, mainController.starCount);
			print(mainController.starCollected);
			mainController.levelUnlocked[mainController.levelNumber] = true;
			PlayerPrefs.SetString("Level" + mainController.levelNumber, "true");
			Vector3 position = collision.gameObject.transform.position;
			Instantiate(effect, position, Quaternion.identity);
			Destroy(collision.gameObject);
		}
		// This branch checks the preference read just now, while the "box" branch uses soundEnable
		// from Start. Both need the text "True".
		if (collision.gameObject.tag == "plank" && sndPlay == "True")
		{
			audio.PlayOneShot(plankSound);
		}
		if (collision.gameObject.tag == "box")
		{
			playSound((string)RuntimeServices.Coerce(soundEnable, typeof(string)), plankSound);
		}
		if (collision.gameObject.tag == "Fan")
		{
			mainController.fanEnabled = true;
			Destroy(collision.gameObject);
			print("Fan Enabled");
			// The push is applied once, at the moment of contact, and the fan object is destroyed
			// first.
			gameObject.rigidbody.AddForce(transform.right * airBlow);
		}
	}

	/// <summary>
	/// Every call creates a banner and advances the shared counter. On the third call an
	/// interstitial is shown and the counter goes back to 0.
	/// </summary>
	public virtual void ProcessAd()
	{
		AdController.CreateBanner();
		mainController.counter++;
		if (mainController.counter >= 3)
		{
			AdController.ShowInterstatial();
			mainController.counter = 0;
		}
	}

	/// <summary>
	/// New coroutines start every frame. Each one moves a panel only if that panel sits exactly at
	/// its resting x; otherwise it ends at once.
	/// </summary>
	public virtual void Update()
	{
		if (mainController.isLevelFailed)
			StartCoroutine_Auto(AnimateBoxSlideIn());
		if (!mainController.isLevelFailed)
			StartCoroutine_Auto(AnimateBoxSlideOut());
		if (mainController.isLevelClear)
			StartCoroutine_Auto(LevelClearSlideIn());
		if (!mainController.isLevelClear)
			StartCoroutine_Auto(LevelClearSlideOut());
		if (mainController.isPausePressed)
			StartCoroutine_Auto(LevelPauseSlideIn());
		if (!mainController.isPausePressed)
			StartCoroutine_Auto(LevelPauseSlideOut());
		// The result panels' buttons are read on every frame while a panel is up.
		if (mainController.isLevelFailed || mainController.isLevelClear)
			nextPrevious();
	}

	public virtual IEnumerator AnimateBoxSlideIn()
	{
		if (mainController.isLevelFailed)
			mainController.isLevelClear = false;
		// Slide-in sets the failed flag itself.
		mainController.isLevelFailed = true;
		if (slideMoveFailed.transform.position.x == screenWidth)
		{
			while (slideMoveFailed.transform.position.x >= 0)
			{
				Vector3 vector = slideMoveFailed.transform.position;
				vector.x -= 15f;
				slideMoveFailed.transform.position = vector;
				yield return null;
			}
			// The failed score is shown only after the panel has finished sliding.
			mainController.showLevelFailedScore = true;
		}
	}

	public virtual IEnumerator AnimateBoxSlideOut()
	{
		if (mainController.isLevelFailed)
		{
			if (slideMoveFailed.transform.position.x == 0)
			{
				while (slideMoveFailed.transform.position.x <= screenWidth)
				{
					Vector3 vector = slideMoveFailed.transform.position;
					vector.x += 15f;
					slideMoveFailed.transform.position = vector;
					yield return null;
				}
				mainController.showLevelFailedScore = false;
			}
		}
	}

	public virtual IEnumerator LevelClearSlideIn()
	{
		if (mainController.isLevelClear)
		{
			for (int i = 1; i <= mainController.starCount; i++)
			{
				string star = "collectStar" + i.ToString();
				starObject = GameObject.FindWithTag(star);
				starObject.renderer.enabled = true;
			}
		}
		// Moves 20 units per frame and keeps going while x is at least 0.
		if (slideMoveCleared.transform.position.x == screenWidth)
		{
			while (slideMoveCleared.transform.position.x >= 0)
			{
				Vector3 vector = slideMoveCleared.transform.position;
				vector.x -= 20f;
				slideMoveCleared.transform.position = vector;
				yield return null;
			}
			mainController.showScore = true;
			mainController.starScoreShow = true;
		}
	}

	public virtual IEnumerator LevelClearSlideOut()
	{
		if (mainController.isLevelClear)
		{
			if (slideMoveCleared.transform.position.x == 0)
			{
				mainController.showScore = false;
				while (slideMoveCleared.transform.position.x <= screenWidth)
				{
					Vector3 vector = slideMoveCleared.transform.position;
					vector.x += 25f;
					slideMoveCleared.transform.position = vector;
					yield return null;
				}
			}
		}
	}

	public virtual IEnumerator LevelPauseSlideIn()
	{
		if (pauseMenu.transform.position.x == screenWidth)
		{
			while (pauseMenu.transform.position.x >= 0)
			{
				Vector3 vector = pauseMenu.transform.position;
				vector.x -= 25f;
				pauseMenu.transform.position = vector;
				yield return null;
			}
			// Time.timeScale = 0 is set only after the panel arrives. The slide steps per frame
			// with yield return null, which keeps running even when the time scale is 0.
			Time.timeScale = 0;
			GameObject PauseGlowObject = GameObject.Find("PauseGlow");
			PauseGlowObject.renderer.enabled = false;
			GameObject Pause = GameObject.Find("Pause");
			Pause.renderer.enabled = true;
		}
	}

	public virtual IEnumerator LevelPauseSlideOut()
	{
		if (!(pauseMenu.transform.position.x > 0))
		{
			yield return new WaitForSeconds(0.1f);
			// Starting from -25 it steps 0, 25, …, 325, 350 and stops at 350, which equals
			// screenWidth, so slide-in can run again. Time.timeScale is then set back to 1.
			while (pauseMenu.transform.position.x <= screenWidth - 25)
			{
				Vector3 vector = pauseMenu.transform.position;
				vector.x += 25f;
				pauseMenu.transform.position = vector;
				yield return null;
			}
			Time.timeScale = 1;
			mainController.isPausePressed = false;
		}
		// These lines sit outside the if block, so they run on every start of this coroutine
		// whether or not the panel moved.
		GameObject resumeGlowObject = GameObject.Find("resumeGlow");
		resumeGlowObject.renderer.enabled = false;
		resumeGlowObject = GameObject.Find("resume");
		resumeGlowObject.renderer.enabled = true;
	}

	/// <summary>
	/// Acts only on the frame the left button goes down, using a ray from the main camera. From
	/// level 5, "back" loads "Level4" and "nextLevel" loads "Level6".
	/// </summary>
	public virtual void nextPrevious()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit))
			{
				if (hit.collider.tag == "refresh")
				{
					mainController.isLevelClear = false;
					mainController.isLevelFailed = false;
					Application.LoadLevel("Level" + mainController.levelNumber);
				}
				if (hit.collider.tag == "back")
				{
					if (mainController.levelNumber > 1)
					{
						// Disabling the hit collider keeps further clicks from hitting it. On
						// level 1 this happens without any load.
						hit.collider.enabled = false;
						Application.LoadLevel("Level" + (mainController.levelNumber - 1).ToString());
					}
					else
						hit.collider.enabled = false;
				}
				if (hit.collider.tag == "nextLevel")
					Application.LoadLevel("Level" + (mainController.levelNumber + 1).ToString());
			}
		}
	}

	/// <summary>
	/// Plays the clip only when isSound is exactly "True".
	/// </summary>
	public virtual void playSound(string isSound, AudioClip pSound)
	{
		if (isSound == "True")
		{
			audio.PlayOneShot(pSound);
		}
	}

	public virtual void Main()
	{
	}
}
