/*
 * Handles clicks on the replay and refresh buttons. It swaps the clicked button for its glow
 * version, toggles a looping sound, and reloads the current scene. Nothing runs while a pause is
 * pressed.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class refresh : MonoBehaviour
{
	public GameObject replayObject;

	public GameObject replayGlowObject;

	public GameObject refreshObject;

	public GameObject refreshGlowObject;

	public GameObject isMusicOn;

	public object sndPlay;

	public AudioClip RefreshSound;

	public virtual void Update()
	{
		if (!mainController.isPausePressed)
		{
			if (mainController.isLevelClear || mainController.isLevelFailed)
			{
				// Once a level is cleared or failed, this object's own renderer stays hidden.
				renderer.enabled = false;
			}
			// The replay glow is hidden again on every frame, so it only shows on the frame of the
			// click, which also reloads the scene.
			replayGlowObject = GameObject.Find("replayGlow");
			replayGlowObject.renderer.enabled = false;
			if (Input.GetMouseButtonDown(0))
			{
				RaycastHit hit;
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				if (Physics.Raycast(ray, out hit))
				{
					if (mainController.isLevelClear || mainController.isLevelFailed)
					{
						renderer.enabled = false;
						// When a result is shown, a click on "refresh" only re-shows this renderer
						// and returns before the reload below.
						if (hit.collider.tag == "refresh")
						{
							renderer.enabled = true;
							return;
						}
					}
					if (hit.collider.tag == "refresh" || hit.collider.tag == "refreshClearFailed")
					{
						if (hit.collider.tag == "refresh")
						{
							hit.collider.renderer.enabled = false;
							replayGlowObject = GameObject.Find("replayGlow");
							replayGlowObject.renderer.enabled = true;
							PlaySound();
						}
						if (hit.collider.tag == "refreshClearFailed")
						{
							hit.collider.renderer.enabled = false;
							refreshGlowObject = GameObject.Find("refreshGlow");
							refreshGlowObject.renderer.enabled = true;
							PlaySound();
						}
						// This check uses the collider's name, not its tag, so it can match
						// together with either tag branch above.
						if (hit.collider.name == "levelrefresh")
						{
							hit.collider.renderer.enabled = false;
							refreshGlowObject = GameObject.Find("levelrefreshGlow");
							refreshGlowObject.renderer.enabled = true;
						}
						ho.soundPlay = true;
						// Reloads the scene by the index currently loaded, which restarts the same
						// level.
						Application.LoadLevel(Application.loadedLevel);
					}
				}
			}
		}
	}

	public virtual void PlaySound()
	{
		sndPlay = PlayerPrefs.GetString("sound");
		// Toggles the clip: it starts looping when nothing is playing and pauses when something
		// is. Both branches need the sound setting to be "True".
		if (RuntimeServices.EqualityOperator(sndPlay, "True") && !audio.isPlaying)
		{
			audio.clip = RefreshSound;
			audio.Play();
			audio.loop = true;
		}
		else if (RuntimeServices.EqualityOperator(sndPlay, "True") && audio.isPlaying)
		{
			audio.clip = RefreshSound;
			audio.Pause();
		}
	}
}
