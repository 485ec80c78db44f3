/*
 * Decides whether the pirate fails or clears a level from what it collides with, saves the stars
 * earned and the next level's unlock to PlayerPrefs, and slides the failed, cleared and pause
 * panels on and off screen. Start resets the shared mainController flags and parks all three
 * panels at x = 350. OnCollisionEnter only sets those flags, and Update reads them on every frame
 * to start the slide coroutines. Each slide coroutine checks the panel's position before moving
 * it, so once a panel has left its resting spot the coroutines started on later frames do nothing.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class pirateCollision1 : MonoBehaviour
{
	public RaycastHit hit;

	public GameObject slideMoveFailed;

	public GameObject slideMoveCleared;

	public GameObject pauseMenu;

	public GameObject next;

	public GameObject previous;

	public GameObject refresh;

	private int Next;

	private int Previous;

	/// <summary>
	/// Start overwrites this with 350, so a value set in the Inspector has no effect; it is the
	/// resting x of the hidden panels.
	/// </summary>
	public int screenWidth;

	public int airBlow;

	public Transform effect;

	public GameObject starObject;

	public AudioClip plankSound;

	public AudioClip TreasureSound;

	public AudioClip levelClearsound;

	public AudioClip levelFailedsound;

	/// <summary>
	/// Holds the "sound" PlayerPrefs string read once in Start, so playSound does not see a change
	/// made later in the same scene.
	/// </summary>
	public object soundEnable;

	public int prevLevels;

	public int previousScore;

	/// <summary>
	/// Coerced to a string and used as the PlayerPrefs key under which previousScore is written on
	/// failure.
	/// </summary>
	public object levelScore;

	public string levels;

	public bool starCollect;

	public bool paused;

	public virtual void Start()
	{
		mainController.isLevelClear = false;
		mainController.isLevelFailed = false;
		mainController.starCount = 0;
		mainController.isPause = false;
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
		// Hides the three star markers tagged collectStar1 to collectStar3; LevelClearSlideIn
		// shows them again once the level is cleared.
		for (int i = 1; i <= 3; i++)
		{
			starObject = GameObject.FindWithTag("collectStar" + i.ToString());
			starObject.renderer.enabled = false;
		}
		soundEnable = PlayerPrefs.GetString("sound");
	}

	/// <summary>
	/// Because this returns IEnumerator, Unity runs it as a coroutine, which lets the treasure
	/// branch wait between its two sounds.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision collision)
	{
		string sndPlay = PlayerPrefs.GetString("sound");
		// Once either outcome is set, later hits are ignored, so a level can't be both failed and
		// cleared.
		if (mainController.isLevelFailed || mainController.isLevelClear)
		{
			yield break;
		}
		if (!mainController.isLevelClear && collision.gameObject.tag == "Ground")
		{
			ho.soundPlay = false;
			playSound((string)RuntimeServices.Coerce(soundEnable, typeof(string)), levelFailedsound);
			// Retagging the ground stops any later contact from matching the "Ground" branch
			// again.
			collision.gameObject.tag = "Untagged";
			mainController.isLevelFailed = true;
			PlayerPrefs.SetInt((string)RuntimeServices.Coerce(levelScore, typeof(string)), previousScore);
		}
		if (collision.gameObject.tag == "Treasure" && !mainController.isLevelFailed && !mainController.isLevelClear)
		{
			// The clear flag is set before the one-second wait, so collisions during the wait exit
			// at the guard above instead of clearing the level twice.
			mainController.isLevelClear = true;
			ho.soundPlay = false;
			playSound((string)RuntimeServices.Coerce(soundEnable, typeof(string)), TreasureSound);
			yield return new WaitForSeconds(1f);
			playSound((string)RuntimeServices.Coerce(soundEnable, typeof(string)), levelClearsound);
			collision.gameObject.tag = "Untagged";
			// Levels are 1-based but the star array is 0-based: for levelNumber 3, the stars go to
			// index 2 and key "LevelStar2", and index 3 and key "Level3" are unlocked.
			int lNumber = mainController.levelNumber - 1;
			mainController.starCollected[lNumber] = mainController.starCount;
			PlayerPrefs.SetInt("LevelStar" + lNumber, mainController.starCount);
			print(mainController.starCollected);
			mainController.levelUnlocked[mainController.levelNumber] = true;
			PlayerPrefs.SetString("Level" + mainController.levelNumber, "true");
			Vector3 hitPosition = collision.gameObject.transform.position;
			UnityEngine.Object.Instantiate(effect, hitPosition, Quaternion.identity);
			UnityEngine.Object.Destroy(collision.gameObject);
		}
		// Unlike the other sounds, this reads the sound setting fresh at each collision instead of
		// using the value cached in Start.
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
			UnityEngine.Object.Destroy(collision.gameObject);
			print("Fan Enabled");
			// Pushes the pirate along its own right axis, scaled by airBlow.
			this.gameObject.rigidbody.AddForce(transform.right * airBlow);
		}
	}

	public virtual void Update()
	{
		print("1 Main Controller  Pirate Collission: " + mainController.isPausePressed);
		if (mainController.isLevelFailed)
		{
			// Update starts one of each pair of slide coroutines on every frame, and the
			// coroutines' position checks turn these repeated starts into no-ops while a panel is
			// moving.
			StartCoroutine(AnimateBoxSlideIn());
		}
		if (!mainController.isLevelFailed)
		{
			StartCoroutine(AnimateBoxSlideOut());
		}
		if (mainController.isLevelClear)
		{
			StartCoroutine(LevelClearSlideIn());
		}
		print("Main Controller  Pirate Collission: " + mainController.isPausePressed);
		if (!mainController.isLevelClear)
		{
			StartCoroutine(LevelClearSlideOut());
		}
		if (mainController.isPausePressed)
		{
			StartCoroutine(LevelPauseSlideIn());
		}
		if (!mainController.isPausePressed)
		{
			StartCoroutine(LevelPauseSlideOut());
		}
		// The result panels' buttons are read on every frame while a panel is up.
		if (mainController.isLevelFailed || mainController.isLevelClear)
		{
			nextPrevious();
		}
	}

	public virtual IEnumerator AnimateBoxSlideIn()
	{
		if (mainController.isLevelFailed)
		{
			mainController.isLevelClear = false;
		}
		// Moves the failed panel left by 15 units per frame until x drops below 0, and only then
		// lets the failed score show.
		mainController.isLevelFailed = true;
		if (slideMoveFailed.transform.position.x == screenWidth)
		{
			while (slideMoveFailed.transform.position.x >= 0f)
			{
				float num = slideMoveFailed.transform.position.x - 15f;
				Vector3 vector = slideMoveFailed.transform.position;
				vector.x = num;
				slideMoveFailed.transform.position = vector;
				yield return null;
			}
			mainController.showLevelFailedScore = true;
		}
	}

	public virtual IEnumerator AnimateBoxSlideOut()
	{
		if (mainController.isLevelFailed && slideMoveFailed.transform.position.x == 0f)
		{
			while (slideMoveFailed.transform.position.x <= screenWidth)
			{
				float num = slideMoveFailed.transform.position.x + 15f;
				Vector3 vector = slideMoveFailed.transform.position;
				vector.x = num;
				slideMoveFailed.transform.position = vector;
				yield return null;
			}
			mainController.showLevelFailedScore = false;
		}
	}

	public virtual IEnumerator LevelClearSlideIn()
	{
		if (mainController.isLevelClear)
		{
			// Shows one marker per collected star: with starCount 2, only collectStar1 and
			// collectStar2 are enabled.
			for (int i = 1; i <= mainController.starCount; i++)
			{
				string star = "collectStar" + i.ToString();
				starObject = GameObject.FindWithTag(star);
				starObject.renderer.enabled = true;
			}
		}
		if (slideMoveCleared.transform.position.x == screenWidth)
		{
			while (slideMoveCleared.transform.position.x >= 0f)
			{
				float num = slideMoveCleared.transform.position.x - 25f;
				Vector3 vector = slideMoveCleared.transform.position;
				vector.x = num;
				slideMoveCleared.transform.position = vector;
				yield return null;
			}
			mainController.showScore = true;
		}
	}

	public virtual IEnumerator LevelClearSlideOut()
	{
		if (mainController.isLevelClear && slideMoveCleared.transform.position.x == 0f)
		{
			// The score is hidden before the panel starts moving, not after it arrives.
			mainController.showScore = false;
			while (slideMoveCleared.transform.position.x <= screenWidth)
			{
				float num = slideMoveCleared.transform.position.x + 25f;
				Vector3 vector = slideMoveCleared.transform.position;
				vector.x = num;
				slideMoveCleared.transform.position = vector;
				yield return null;
			}
		}
	}

	public virtual IEnumerator LevelPauseSlideIn()
	{
		if (pauseMenu.transform.position.x == screenWidth)
		{
			while (pauseMenu.transform.position.x >= 0f)
			{
				float num = pauseMenu.transform.position.x - 25f;
				Vector3 vector = pauseMenu.transform.position;
				vector.x = num;
				pauseMenu.transform.position = vector;
				yield return null;
			}
			// Time is frozen only after the slide finishes, because these frame-by-frame yields
			// keep running while timeScale is 0.
			Time.timeScale = 0f;
			GameObject PauseGlowObject = GameObject.Find("PauseGlow");
			PauseGlowObject.renderer.enabled = false;
			GameObject Pause = GameObject.Find("Pause");
			Pause.renderer.enabled = true;
		}
	}

	public virtual IEnumerator LevelPauseSlideOut()
	{
		// With steps of 25 from 350, the slide-in stops at x = -25. From there this loop runs -25,
		// 0, ..., 325, 350, which puts the panel back exactly at screenWidth so the next slide-in
		// check passes.
		if (!(pauseMenu.transform.position.x > 0f))
		{
			while (pauseMenu.transform.position.x <= screenWidth - 25)
			{
				float num = pauseMenu.transform.position.x + 25f;
				Vector3 vector = pauseMenu.transform.position;
				vector.x = num;
				pauseMenu.transform.position = vector;
				yield return null;
			}
			Time.timeScale = 1f;
			// Clearing the flag here ends the pause once the panel is away, after timeScale has
			// been restored.
			mainController.isPausePressed = false;
		}
	}

	public virtual void nextPrevious()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// Acts only on a click whose ray hits a collider; the tag decides which scene to load.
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
					// On level 1 there is no earlier level, so the button is only disabled.
					if (mainController.levelNumber > 1)
					{
						hit.collider.enabled = false;
						Application.LoadLevel("Level" + (mainController.levelNumber - 1).ToString());
					}
					else
					{
						hit.collider.enabled = false;
					}
				}
				if (hit.collider.tag == "nextLevel")
				{
					Application.LoadLevel("Level" + (mainController.levelNumber + 1).ToString());
				}
			}
		}
	}

	public virtual void playSound(string isSound, AudioClip pSound)
	{
		// Plays only when the setting is exactly "True"; any other string, including an empty one,
		// keeps the clip silent.
		if (isSound == "True")
		{
			audio.PlayOneShot(pSound);
		}
	}
}
