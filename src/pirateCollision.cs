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

	public int airBlow;

	public Transform effect;

	public GameObject starObject;

	public AudioClip plankSound;

	public AudioClip TreasureSound;

	public AudioClip levelClearsound;

	public AudioClip levelFailedsound;

	public object soundEnable;

	public int prevLevels;

	public int previousScore;

	public object levelScore;

	public string levels;

	public bool starCollect;

	public GameObject rollicgScriptObject;

	public bool paused;

	public virtual void OnEnable()
	{
		EtceteraAndroidManager.alertButtonClickedEvent += new Action<string>(alertButtonClickedEvent);
		EtceteraAndroidManager.alertCancelledEvent += new Action(alertCancelledEvent);
	}

	public virtual void OnDisable()
	{
		EtceteraAndroidManager.alertButtonClickedEvent -= new Action<string>(alertButtonClickedEvent);
		EtceteraAndroidManager.alertCancelledEvent -= new Action(alertCancelledEvent);
		AdController.DestroyBanner();
	}

	public virtual void alertButtonClickedEvent(string positiveButton)
	{
		Debug.Log(RuntimeServices.op_Addition("alertButtonClickedEvent: ", positiveButton));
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
		mainController.isLevelClear = false;
		mainController.isLevelFailed = false;
		mainController.starCount = 0;
		mainController.isPause = false;
		screenWidth = 350;

		print(RuntimeServices.op_Addition("Screen Width : ", screenWidth));
		int num;
		string text;

		int num2 = screenWidth;
		Vector3 vector = slideMoveFailed.transform.position;
		float x;
		Vector3 b;
		int num3;
		Vector3 vector2;
		float x2;
		Vector3 b2;
		int num4;
		Vector3 vector3;
		float x3;
		Vector3 b3;
		vector.x = x = num2;
		b = vector;
		slideMoveFailed.transform.position = b;
		num3 = screenWidth;
		vector2 = slideMoveCleared.transform.position;
		vector2.x = x2 = num3;
		b2 = vector2;
		slideMoveCleared.transform.position = b2;
		num4 = screenWidth;
		vector3 = pauseMenu.transform.position;
		vector3.x = x3 = num4;
		b3 = vector3;
		pauseMenu.transform.position = b3;
		for (num = 1; num <= 3; num++)
		{
			text = RuntimeServices.op_Addition("collectStar", num.ToString());
			starObject = GameObject.FindWithTag(text);
			starObject.renderer.enabled = false;
		}

		soundEnable = PlayerPrefs.GetString("sound");
	}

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
			object obj = soundEnable;
			if (!(obj is string))
			{
				obj = RuntimeServices.Coerce(obj, typeof(string));
			}
			playSound((string)obj, levelFailedsound);
			collision.gameObject.tag = "Untagged";
			mainController.isLevelFailed = true;
			object obj2 = levelScore;
			if (!(obj2 is string))
			{
				obj2 = RuntimeServices.Coerce(obj2, typeof(string));
			}
			PlayerPrefs.SetInt((string)obj2, previousScore);
			ProcessAd();
		}
		if (collision.gameObject.tag == "Treasure" && !mainController.isLevelFailed && !mainController.isLevelClear)
		{
			if (mainController.levelNumber > 1)
			{
				prevLevels = mainController.levelNumber - 1;
				levels = RuntimeServices.op_Addition("scoreLevel", prevLevels);
				previousScore = PlayerPrefs.GetInt(levels);
				previousScore = RuntimeServices.UnboxInt32(mainController.scoreArray[prevLevels]);
			}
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
			object obj3 = soundEnable;
			if (!(obj3 is string))
			{
				obj3 = RuntimeServices.Coerce(obj3, typeof(string));
			}
			playSound((string)obj3, TreasureSound);
			yield return new WaitForSeconds(0.01f);
			object obj4 = soundEnable;
			if (!(obj4 is string))
			{
				obj4 = RuntimeServices.Coerce(obj4, typeof(string));
			}
			playSound((string)obj4, levelClearsound);
			collision.gameObject.tag = "Untagged";
			int lNumber = mainController.levelNumber - 1;
			mainController.starCollected[lNumber] = mainController.starCount;
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("LevelStar", lNumber), mainController.starCount);
			print(mainController.starCollected);
			mainController.levelUnlocked[mainController.levelNumber] = true;
			PlayerPrefs.SetString(RuntimeServices.op_Addition("Level", mainController.levelNumber), "true");
			Vector3 position = collision.gameObject.transform.position;
			Transform explode = (Transform)Instantiate(effect, position, Quaternion.identity);
			Destroy(collision.gameObject);
		}
		if (collision.gameObject.tag == "plank" && sndPlay == "True")
		{
			audio.PlayOneShot(plankSound);
		}
		if (collision.gameObject.tag == "box")
		{
			object obj5 = soundEnable;
			if (!(obj5 is string))
			{
				obj5 = RuntimeServices.Coerce(obj5, typeof(string));
			}
			playSound((string)obj5, plankSound);
		}
		if (collision.gameObject.tag == "Fan")
		{
			mainController.fanEnabled = true;
			Destroy(collision.gameObject);
			print("Fan Enabled");
			gameObject.rigidbody.AddForce(transform.right * airBlow);
		}
	}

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

	public virtual void Update()
	{
		bool flag = true;
		if (mainController.isLevelFailed)
			StartCoroutine_Auto(AnimateBoxSlideIn());
		if (!mainController.isLevelFailed)
			StartCoroutine_Auto(AnimateBoxSlideOut());
		if (mainController.isLevelClear)
			StartCoroutine_Auto(LevelClearSlideIn());
		if (!mainController.isLevelClear)
			StartCoroutine_Auto(LevelClearSlideOut());
		if (mainController.isPausePressed == flag)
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
		mainController.isLevelFailed = true;
		if (slideMoveFailed.transform.position.x == screenWidth)
		{
			float x;
			Vector3 vector;
			float x2;
			Vector3 b;
			while (slideMoveFailed.transform.position.x >= 0)
			{
				float a = x = slideMoveFailed.transform.position.x - 15f;
				vector = slideMoveFailed.transform.position;
				vector.x = x2 = a;
				slideMoveFailed.transform.position = b = vector;
				yield return null;
			}
			mainController.showLevelFailedScore = true;
		}
	}

	public virtual IEnumerator AnimateBoxSlideOut()
	{
		if (mainController.isLevelFailed)
		{
			if (slideMoveFailed.transform.position.x == 0)
			{
				float x;
				Vector3 vector;
				float x2;
				Vector3 b;
				while (slideMoveFailed.transform.position.x <= screenWidth)
				{
					float a = x = slideMoveFailed.transform.position.x + 15f;
					vector = slideMoveFailed.transform.position;
					vector.x = x2 = a;
					slideMoveFailed.transform.position = b = vector;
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
				string star = RuntimeServices.op_Addition("collectStar", i.ToString());
				starObject = GameObject.FindWithTag(star);
				starObject.renderer.enabled = true;
			}
		}
		if (slideMoveCleared.transform.position.x == screenWidth)
		{
			float x;
			Vector3 vector;
			float x2;
			Vector3 b;
			while (slideMoveCleared.transform.position.x >= 0)
			{
				float a = x = slideMoveCleared.transform.position.x - 20f;
				vector = slideMoveCleared.transform.position;
				vector.x = x2 = a;
				slideMoveCleared.transform.position = b = vector;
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
				float x;
				Vector3 vector;
				float x2;
				Vector3 b;

				while (slideMoveCleared.transform.position.x <= screenWidth)
				{
					float a = x = slideMoveCleared.transform.position.x + 25f;
					vector = slideMoveCleared.transform.position;
					vector.x = x2 = a;
					slideMoveCleared.transform.position = b = vector;
					yield return null;
				}
			}
		}
	}

	public virtual IEnumerator LevelPauseSlideIn()
	{
		if (pauseMenu.transform.position.x == screenWidth)
		{
			float x;
			Vector3 vector;
			float x2;
			Vector3 b;
			while (pauseMenu.transform.position.x >= 0)
			{
				float a = x = pauseMenu.transform.position.x - 25f;
				vector = pauseMenu.transform.position;
				vector.x = x2 = a;
				pauseMenu.transform.position = b = vector;
				yield return null;
			}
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
			float x;
			Vector3 vector;
			float x2;
			Vector3 b;
			while (pauseMenu.transform.position.x <= screenWidth - 25)
			{
				float a = x = pauseMenu.transform.position.x + 25f;
				vector = pauseMenu.transform.position;
				vector.x = x2 = a;
				pauseMenu.transform.position = b = vector;
				yield return null;
			}
			Time.timeScale = 1;
			mainController.isPausePressed = false;
		}
		GameObject resumeGlowObject = GameObject.Find("resumeGlow");
		resumeGlowObject.renderer.enabled = false;
		resumeGlowObject = GameObject.Find("resume");
		resumeGlowObject.renderer.enabled = true;
	}

	public virtual void nextPrevious()
	{
		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hit = default(RaycastHit);
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit))
			{
				if (((Component)hit.collider).tag == "refresh")
				{
					mainController.isLevelClear = false;
					mainController.isLevelFailed = false;
					Application.LoadLevel(RuntimeServices.op_Addition("Level", mainController.levelNumber));
				}
				if (((Component)hit.collider).tag == "back")
				{
					if (mainController.levelNumber > 1)
					{
						hit.collider.enabled = false;
						Application.LoadLevel(RuntimeServices.op_Addition("Level", (mainController.levelNumber - 1).ToString()));
					}
					else
						hit.collider.enabled = false;
				}
				if (((Component)hit.collider).tag == "nextLevel")
					Application.LoadLevel(RuntimeServices.op_Addition("Level", (mainController.levelNumber + 1).ToString()));
			}
		}
	}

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
