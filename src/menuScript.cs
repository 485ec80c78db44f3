/*
 * Turns each left-button press into one action on the menu, settings and level-select screens.
 * Update casts a ray from the main camera through the pointer and tests the hit collider's name or
 * tag against a chain of independent checks. A matching block swaps a button's plain image for its
 * glow and plays a click when the "sound" preference is "True". It then loads a scene, starts a
 * purchase, opens a link or mail, or sets static flags on mainController and others. Stage arrows
 * start coroutines that move three stage objects after 0.1 s, and popupFlag ties locked-level taps
 * to the popup's show and close steps.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;

/// <summary>
/// Menu, settings and level-select tap handler. Every tap is routed by the tag or name of the
/// collider it hits, so scene objects must keep these exact tags and names.
/// </summary>
[System.Serializable]
public class menuScript : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Clip chosen by playSound when lockLevel is false, which is the case for most button clicks
	/// and for taps on a level whose levelUnlocked entry is false.
	/// </summary>
	public UnityEngine.AudioClip lockSound;
	
	/// <summary>
	/// Clip chosen by playSound when lockLevel is true (the more-games button, both settings
	/// toggles and unlocked levels), and the only clip BackSound ever assigns to the AudioSource.
	/// </summary>
	public UnityEngine.AudioClip unLockSound;
	
	/// <summary>
	/// Stage 1 of the level grid. Start puts it at x = 0, and LevelBoxSlideIn and LevelBoxSlideOut
	/// find it again by name before moving it, so any inspector value is replaced before use.
	/// </summary>
	public UnityEngine.GameObject lStage;
	
	/// <summary>
	/// Stage 2 belongs to both page pairs: it moves off to -400 when paging forward to stage 3 and
	/// back to -0.5 when paging back from stage 3.
	/// </summary>
	public UnityEngine.GameObject lStage2;
	
	/// <summary>
	/// Stage 3 is only brought into view by Level2BoxSlideIn and is parked at x = 800 by
	/// Level2BoxSlideOut.
	/// </summary>
	public UnityEngine.GameObject lStage3;
	
	public int screenWidth = 250;
	
	/// <summary>
	/// Holds the "sound" PlayerPrefs string. It is typed object, so each use coerces it to string
	/// or compares it through the Boo runtime.
	/// </summary>
	public object sndPlay;
	
	/// <summary>
	/// Static and NonSerialized, so it is not stored with the scene and one value is shared by
	/// every instance; each Start overwrites it with the object named BGSound, or with null when
	/// the scene has none.
	/// </summary>
	[System.NonSerialized]
	public static UnityEngine.GameObject isMusicOn;
	
	/// <summary>
	/// Buttons come in plain and Glow pairs. Where the code uses a pair it fills the fields with
	/// GameObject.Find, in Start or at tap time, so the scene objects must keep these exact names
	/// and any inspector assignment is replaced.
	/// </summary>
	public UnityEngine.GameObject settingObject;
	
	public UnityEngine.GameObject settingGlowObject;
	
	public UnityEngine.GameObject playObject;
	
	public UnityEngine.GameObject playGlowObject;
	
	public UnityEngine.GameObject moreObject;
	
	public UnityEngine.GameObject moreGlowObject;
	
	public UnityEngine.GameObject instObject;
	
	public UnityEngine.GameObject instGlowObject;
	
	/// <summary>
	/// The four back pairs differ only in where they lead: back and back2 load the menu scene,
	/// back3 and back4 load the stages scene.
	/// </summary>
	public UnityEngine.GameObject backObject;
	
	public UnityEngine.GameObject backGlowObject;
	
	public UnityEngine.GameObject back2Object;
	
	public UnityEngine.GameObject back2GlowObject;
	
	public UnityEngine.GameObject back3Object;
	
	public UnityEngine.GameObject back3GlowObject;
	
	public UnityEngine.GameObject back4Object;
	
	public UnityEngine.GameObject back4GlowObject;
	
	public UnityEngine.GameObject arrowObject;
	
	public UnityEngine.GameObject arrowGlowObject;
	
	public UnityEngine.GameObject levelsObject;
	
	public UnityEngine.GameObject levelsGlowObject;
	
	public UnityEngine.GameObject levelObject;
	
	public UnityEngine.GameObject levelGlowObject;
	
	/// <summary>
	/// The resume pair is reset to plain-on, glow-off in Start; a resume tap lights the glow again
	/// without changing scene.
	/// </summary>
	public UnityEngine.GameObject resumeObject;
	
	public UnityEngine.GameObject resumeGlowObject;
	
	/// <summary>
	/// First-page arrows. Start caches them by name, and the stage-1 slide coroutines set them back
	/// to rest without null checks, so a scene with paging needs all four.
	/// </summary>
	public UnityEngine.GameObject levelnextObject;
	
	public UnityEngine.GameObject levelnextGlowObject;
	
	public UnityEngine.GameObject levelpreviousObject;
	
	public UnityEngine.GameObject levelpreviousGlowObject;
	
	/// <summary>
	/// Second-page arrows, handled like the first-page ones but reset by the Level2 slide
	/// coroutines.
	/// </summary>
	public UnityEngine.GameObject level2nextObject;
	
	public UnityEngine.GameObject level2nextGlowObject;
	
	public UnityEngine.GameObject level2previousObject;
	
	public UnityEngine.GameObject level2previousGlowObject;
	
	/// <summary>
	/// The levelfail glow is null-checked like the arrow and Clear glows, so the levels1 blocks
	/// still reach LoadLevel in scenes holding any mix of these objects.
	/// </summary>
	public UnityEngine.GameObject levelfailObject;
	
	public UnityEngine.GameObject levelfailGlowObject;
	
	/// <summary>
	/// The Clear glow is looked up only inside one of the levels1 blocks and is null-checked there.
	/// </summary>
	public UnityEngine.GameObject ClearObject;
	
	public UnityEngine.GameObject ClearGlowObject;
	
	public UnityEngine.GameObject SkipObject;
	
	public UnityEngine.GameObject SkipGlowObject;
	
	/// <summary>
	/// Share, mail and site buttons exist in pause, clear and fail variants, plus a main share
	/// button; each variant has its own plain and glow objects, found by name at tap time.
	/// </summary>
	public UnityEngine.GameObject clearfacebookObject;
	
	public UnityEngine.GameObject clearfacebookGlowObject;
	
	public UnityEngine.GameObject mainfacebookObject;
	
	public UnityEngine.GameObject mainfacebookGlowObject;
	
	public UnityEngine.GameObject pausefacebookObject;
	
	public UnityEngine.GameObject pausefacebookGlowObject;
	
	/// <summary>
	/// Store buttons. Their glow is switched on and off in the same frame, so the net result that
	/// frame is the plain image shown and the glow hidden, which doWait then repeats after 0.5 s.
	/// </summary>
	public UnityEngine.GameObject removadObject;
	
	public UnityEngine.GameObject removadGlowObject;
	
	public UnityEngine.GameObject unlockObject;
	
	public UnityEngine.GameObject unlockGlowObject;
	
	public UnityEngine.GameObject comboObject;
	
	public UnityEngine.GameObject comboGlowObject;
	
	public UnityEngine.GameObject failfacebookObject;
	
	public UnityEngine.GameObject failfacebookGlowObject;
	
	public UnityEngine.GameObject clearmailObject;
	
	public UnityEngine.GameObject clearmailGlowObject;
	
	public UnityEngine.GameObject pausemailObject;
	
	public UnityEngine.GameObject pausemailGlowObject;
	
	public UnityEngine.GameObject failmailObject;
	
	public UnityEngine.GameObject failmailGlowObject;
	
	public UnityEngine.GameObject pirateSiteObject;
	
	public UnityEngine.GameObject pirateSiteGlowObject;
	
	public UnityEngine.GameObject clearWebObject;
	
	public UnityEngine.GameObject clearWebGlowObject;
	
	public UnityEngine.GameObject failWebObject;
	
	public UnityEngine.GameObject failWebGlowObject;
	
	public UnityEngine.GameObject pauseWebObject;
	
	public UnityEngine.GameObject pauseWebGlowObject;
	
	/// <summary>
	/// Popup parts are looked up once in Start and then used by popupLockedOn, popupLockedOff and
	/// the closePopUp tap without null checks, so any scene where a level can be locked needs all
	/// three.
	/// </summary>
	public UnityEngine.GameObject levelLockedPopUp;
	
	public UnityEngine.GameObject levelLockedClose;
	
	public UnityEngine.GameObject levelLockedCloseGlow;
	
	/// <summary>
	/// True while the locked-level popup is showing. While it is set, level taps show the popup
	/// again instead of loading, until closePopUp clears it.
	/// </summary>
	public bool popupFlag = false;
	
	public bool NextFlag = false;
	
	/// <summary>
	/// Applied to a level button's material just before its scene loads. If it is left null, that
	/// button's texture is cleared.
	/// </summary>
	public UnityEngine.Texture2D texture = null;
	
	/// <summary>
	/// Sets the stage-paging arrows to their normal (non-glow) state, puts stage 1 at x = 0 and
	/// hides the locked popup.
	/// </summary>
	public virtual void  Start()
	{
		// Arrow buttons are put into their resting look: plain image on, glow off. Each lookup is
		// null-checked, so scenes without level paging skip these steps instead of failing.
		this.levelpreviousObject = UnityEngine.GameObject.Find("levelprevious");
		// The cast to System.Object makes this a plain reference test instead of Unity's
		// overloaded ==; it still catches a failed lookup, because GameObject.Find returns a real
		// null when no active object has the name.
		if ((System.Object)this.levelpreviousObject != null)
			this.levelpreviousObject.renderer.enabled = true;
		this.levelpreviousGlowObject = UnityEngine.GameObject.Find("levelpreviousGlow");
		if ((System.Object)this.levelpreviousGlowObject != null)
			this.levelpreviousGlowObject.renderer.enabled = false;
		this.levelnextObject = UnityEngine.GameObject.Find("levelnext");
		if ((System.Object)this.levelnextObject != null)
			this.levelnextObject.renderer.enabled = true;
		this.levelnextGlowObject = UnityEngine.GameObject.Find("levelnextGlow");
		if ((System.Object)this.levelnextGlowObject != null)
			this.levelnextGlowObject.renderer.enabled = false;
		// The second-page arrows follow the same pattern; the Level2 slide coroutines later read
		// these four fields without checking them.
		this.level2previousObject = UnityEngine.GameObject.Find("level2previous");
		if ((System.Object)this.level2previousObject != null)
			this.level2previousObject.renderer.enabled = true;
		this.level2previousGlowObject = UnityEngine.GameObject.Find("level2previousGlow");
		if ((System.Object)this.level2previousGlowObject != null)
			this.level2previousGlowObject.renderer.enabled = false;
		this.level2nextObject = UnityEngine.GameObject.Find("level2next");
		if ((System.Object)this.level2nextObject != null)
			this.level2nextObject.renderer.enabled = true;
		this.level2nextGlowObject = UnityEngine.GameObject.Find("level2nextGlow");
		if ((System.Object)this.level2nextGlowObject != null)
			this.level2nextGlowObject.renderer.enabled = false;
		// Stage 1 starts at x = 0. The slide coroutines later use -400 to move a stage off screen
		// and -0.5 to show one.
		this.lStage = UnityEngine.GameObject.Find("levelStage1");
		// Runs only when levelStage1 exists. Example: a stage at (12, 3, 5) ends at (0, 3, 5).
		if ((System.Object)this.lStage != null)
		{
			// transform.position returns a copy of the Vector3 struct, so the copy is edited and
			// assigned back; setting x on the property directly would not compile.
			UnityEngine.Vector3 stagePosition = this.lStage.transform.position;
			stagePosition.x = 0;
			this.lStage.transform.position = stagePosition;
		}
		// All three popup objects are found before any is hidden; a missing one leaves its field
		// null and only its own hide step is skipped.
		this.levelLockedPopUp = UnityEngine.GameObject.Find("levelLockPopUp");
		this.levelLockedClose = UnityEngine.GameObject.Find("closePopUp");
		this.levelLockedCloseGlow = UnityEngine.GameObject.Find("closePopUpGlow");
		if ((System.Object)this.levelLockedPopUp != null)
		{
			// Hidden so that the popup only becomes visible through popupLockedOn after a locked
			// level is tapped.
			this.levelLockedPopUp.renderer.enabled = false;
		}
		if ((System.Object)this.levelLockedClose != null)
		{
			this.levelLockedClose.renderer.enabled = false;
		}
		if ((System.Object)this.levelLockedCloseGlow != null)
		{
			this.levelLockedCloseGlow.renderer.enabled = false;
		}
		// An unset key reads as an empty string, which playSound treats the same as any value
		// other than "True", so sound stays silent.
		this.sndPlay = UnityEngine.PlayerPrefs.GetString("sound");
		// The lookup runs in every scene; where BGSound is absent the static field holds null
		// until another Start assigns it.
		menuScript.isMusicOn = UnityEngine.GameObject.Find("BGSound");
		// Settings and resume buttons are reset to plain-on, glow-off, so each screen opens
		// without a lit glow; both pairs are null-checked like the arrows.
		this.settingGlowObject = UnityEngine.GameObject.Find("settingGlow");
		if ((System.Object)this.settingGlowObject != null)
		{
			this.settingGlowObject.renderer.enabled = false;
		}
		this.settingObject = UnityEngine.GameObject.Find("setting");
		if ((System.Object)this.settingObject != null)
		{
			this.settingObject.renderer.enabled = true;
		}
		this.resumeGlowObject = UnityEngine.GameObject.Find("resumeGlow");
		if ((System.Object)this.resumeGlowObject != null)
		{
			this.resumeGlowObject.renderer.enabled = false;
		}
		this.resumeObject = UnityEngine.GameObject.Find("resume");
		if ((System.Object)this.resumeObject != null)
		{
			this.resumeObject.renderer.enabled = true;
		}
	}
	
	//open menu
	public virtual void  Update()
	{
		// Re-read every frame so a toggle made on the settings screen takes effect on the next
		// tap.
		this.sndPlay = UnityEngine.PlayerPrefs.GetString("sound");
		// GetMouseButtonDown is true only during the frame the button goes down, so holding the
		// button runs this chain once per press, not every frame.
		if (UnityEngine.Input.GetMouseButtonDown(0))
		{
			// The initial value only satisfies C#'s definite-assignment rule; Physics.Raycast
			// fills hit through the out parameter.
			UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit();
			// Camera.main is the enabled camera tagged MainCamera, and the screen point is in
			// pixels. Physics.Raycast reports only the nearest collider on the ray, so where
			// buttons overlap only the front one is tested.
			UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
			// The checks below are separate ifs, not else-ifs. A collider that matches several of
			// them runs every matching block in source order, including several LoadLevel calls.
			if (UnityEngine.Physics.Raycast(ray, out hit))
			{
				// Store buttons share one pattern: show the glow, play the click, restore the
				// plain image at once, then doWait hides the glow 0.5 s later. After that the
				// purchase starts.
				if ((hit.collider).name == "removead")
				{
					(hit.collider).renderer.enabled = false;
					// The glow is found by name on each tap; if removeadGlow is missing, Find
					// returns null and the next line throws before the purchase starts.
					this.removadGlowObject = UnityEngine.GameObject.Find("removeadGlow");
					this.removadGlowObject.renderer.enabled = true;
					// sndPlay is typed object, so RuntimeServices.Coerce converts it to string for
					// playSound; false selects lockSound.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					this.removadGlowObject.renderer.enabled = false;
					// The plain button is found again by name rather than taken from hit.collider,
					// and both objects go to doWait so it can repeat this reset after 0.5 s.
					this.removadObject = UnityEngine.GameObject.Find("removead");
					this.removadObject.renderer.enabled = true;
					// StartCoroutine_Auto runs doWait up to its first yield now; the rest runs 0.5
					// s later in scaled time, after the purchase call below has already been made.
					StartCoroutine_Auto(doWait(this.removadGlowObject, this.removadObject, 0.5f));
					// The store item is chosen by position: skus[0] removes ads, skus[1] unlocks
					// and skus[2] is the combo. The skus list must hold at least three entries.
					StoreManager._instance.Purchase(StoreManager._instance.skus[0]);
				}
				// Same steps as the remove-ads block; only the object names and the skus index
				// differ.
				if ((hit.collider).name == "unlock")
				{
					(hit.collider).renderer.enabled = false;
					this.unlockGlowObject = UnityEngine.GameObject.Find("unlockGlow");
					this.unlockGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					this.unlockGlowObject.renderer.enabled = false;
					this.unlockObject = UnityEngine.GameObject.Find("unlock");
					this.unlockObject.renderer.enabled = true;
					StartCoroutine_Auto(doWait(this.unlockGlowObject, this.unlockObject, 0.5f));
					StoreManager._instance.Purchase(StoreManager._instance.skus[1]);
				}
				if ((hit.collider).name == "combo")
				{
					(hit.collider).renderer.enabled = false;
					this.comboGlowObject = UnityEngine.GameObject.Find("comboGlow");
					this.comboGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					this.comboGlowObject.renderer.enabled = false;
					this.comboObject = UnityEngine.GameObject.Find("combo");
					this.comboObject.renderer.enabled = true;
					StartCoroutine_Auto(doWait(this.comboGlowObject, this.comboObject, 0.5f));
					StoreManager._instance.Purchase(StoreManager._instance.skus[2]);
				}
				// Navigation buttons hide themselves and show their glow before loading. The glow
				// stays visible until the scene changes.
				if ((hit.collider).tag == "inst")
				{
					(hit.collider).renderer.enabled = false;
					// Navigation buttons find their glow at tap time; the object must exist in the
					// current scene or the next line throws.
					this.instGlowObject = UnityEngine.GameObject.Find("instGlow");
					this.instGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// LoadLevel does not replace the scene at once, so the remaining checks in
					// this chain still run for the same hit before the scene changes.
					UnityEngine.Application.LoadLevel("instruction");
				}
				if ((hit.collider).tag == "moregames")
				{
					(hit.collider).renderer.enabled = false;
					this.moreGlowObject = UnityEngine.GameObject.Find("moreGlow");
					this.moreGlowObject.renderer.enabled = true;
					// This is the one navigation button that passes true, so its click is
					// unLockSound rather than lockSound.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), true);
					UnityEngine.Application.LoadLevel("new level");
				}
				if ((hit.collider).tag == "setting")
				{
					(hit.collider).renderer.enabled = false;
					this.settingGlowObject = UnityEngine.GameObject.Find("settingGlow");
					this.settingGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					UnityEngine.Application.LoadLevel("setting");
				}
				if ((hit.collider).tag == "play")
				{
					(hit.collider).renderer.enabled = false;
					// playGlow is found by name; the collider hidden just above is the play button
					// that was hit.
					this.playGlowObject = UnityEngine.GameObject.Find("playGlow");
					this.playGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// Both the play button and the "all" button below lead to the stages scene.
					UnityEngine.Application.LoadLevel("stages");
				}
				if ((hit.collider).tag == "levels")
				{
					(hit.collider).renderer.enabled = false;
					this.levelsGlowObject = UnityEngine.GameObject.Find("levelsGlow");
					this.levelsGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// Clearing levelDouble.levelDoubleStart here and setting it in the "levels1"
					// block lets the loaded scene tell which entry point was used.
					levelDouble.levelDoubleStart = false;
					UnityEngine.Application.LoadLevel("level");
				}
				// The tag "levels1" is matched by three blocks (here and two more below). One tap
				// on it runs all three and enables whichever of the arrow, Clear and levelfail
				// glows the scene holds.
				if ((hit.collider).tag == "levels1")
				{
					// This branch re-shows the tagged object instead of hiding it like the other
					// buttons. FindWithTag returns the first object with the tag, which may not be
					// the one that was hit.
					UnityEngine.GameObject gameobj = UnityEngine.GameObject.FindWithTag("levels1");
					gameobj.renderer.enabled = true;
					this.arrowGlowObject = UnityEngine.GameObject.Find("arrowGlow");
					if ((System.Object)this.arrowGlowObject != null)
						this.arrowGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// Set before LoadLevel so the static value is already true when scripts in the
					// leveldouble scene first run.
					levelDouble.levelDoubleStart = true;
					UnityEngine.Application.LoadLevel("leveldouble");
				}
				if ((hit.collider).tag == "all")
				{
					(hit.collider).renderer.enabled = false;
					this.levelGlowObject = UnityEngine.GameObject.Find("levelGlow");
					this.levelGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					UnityEngine.Application.LoadLevel("stages");
				}
				// Same tag as the earlier "levels" block. A hit runs both blocks and loads "level"
				// twice, once with levelDouble.levelDoubleStart cleared.
				if ((hit.collider).tag == "levels")
				{
					(hit.collider).renderer.enabled = false;
					this.levelsGlowObject = UnityEngine.GameObject.Find("levelsGlow");
					this.levelsGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					UnityEngine.Application.LoadLevel("level");
				}
				if ((hit.collider).tag == "levels1")
				{
					(hit.collider).renderer.enabled = false;
					this.ClearGlowObject = UnityEngine.GameObject.Find("ClearGlow");
					// Null-checked, so this block still reaches LoadLevel in scenes without a
					// ClearGlow object.
					if ((System.Object)this.ClearGlowObject != null)
						this.ClearGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					UnityEngine.Application.LoadLevel("leveldouble");
				}
				if ((hit.collider).tag == "levels1")
				{
					(hit.collider).renderer.enabled = false;
					this.levelfailGlowObject = UnityEngine.GameObject.Find("levelfailGlow");
					if ((System.Object)this.levelfailGlowObject != null)
						this.levelfailGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					UnityEngine.Application.LoadLevel("leveldouble");
				}
				if ((hit.collider).name == "mainfacebook")
				{
					(hit.collider).renderer.enabled = false;
					this.mainfacebookGlowObject = UnityEngine.GameObject.Find("mainfacebookGlow");
					this.mainfacebookGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// This share button keeps its glow lit and its plain image hidden for the
					// whole 0.5 s; doWait then swaps them back.
					this.mainfacebookObject = UnityEngine.GameObject.Find("mainfacebook");
					StartCoroutine_Auto(doWait(this.mainfacebookGlowObject, this.mainfacebookObject, 0.5f));
					// Opens the game's social page in the system browser. The app keeps running
					// and the glow is reset by doWait.
					UnityEngine.Application.OpenURL("https://www.facebook.com/pages/Pirate-Physics/174628526058642");
				}
				if ((hit.collider).name == "pausefacebook")
				{
					(hit.collider).renderer.enabled = false;
					this.pausefacebookGlowObject = UnityEngine.GameObject.Find("pausefacebookGlow");
					this.pausefacebookGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// The glow is turned off immediately and the plain image restored, so doWait
					// only repeats that state 0.5 s later.
					this.pausefacebookGlowObject.renderer.enabled = false;
					this.pausefacebookObject = UnityEngine.GameObject.Find("pausefacebook");
					this.pausefacebookObject.renderer.enabled = true;
					StartCoroutine_Auto(doWait(this.pausefacebookGlowObject, this.pausefacebookObject, 0.5f));
					// The share call comes after the reset coroutine is started, so the button
					// returns to rest even if the call throws and ends this Update.
					SocialManager.ShareOnFB();
				}
				if ((hit.collider).name == "clearfacebook")
				{
					(hit.collider).renderer.enabled = false;
					this.clearfacebookGlowObject = UnityEngine.GameObject.Find("clearfacebookGlow");
					this.clearfacebookGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// The clear-screen share button follows the main share button's pattern: the
					// glow stays lit until doWait restores the plain image.
					this.clearfacebookObject = UnityEngine.GameObject.Find("clearfacebook");
					StartCoroutine_Auto(doWait(this.clearfacebookGlowObject, this.clearfacebookObject, 0.5f));
					SocialManager.ShareOnFB();
				}
				if ((hit.collider).name == "failfacebook")
				{
					(hit.collider).renderer.enabled = false;
					this.failfacebookGlowObject = UnityEngine.GameObject.Find("failfacebookGlow");
					this.failfacebookGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					this.failfacebookObject = UnityEngine.GameObject.Find("failfacebook");
					StartCoroutine_Auto(doWait(this.failfacebookGlowObject, this.failfacebookObject, 0.5f));
					SocialManager.ShareOnFB();
				}
				// The four site buttons (pirateSite, clearWeb, failWeb, pauseWeb) open the same
				// address and differ only in the objects they light.
				if ((hit.collider).name == "pirateSite")
				{
					(hit.collider).renderer.enabled = false;
					this.pirateSiteGlowObject = UnityEngine.GameObject.Find("pirateSiteGlow");
					this.pirateSiteGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					this.pirateSiteObject = UnityEngine.GameObject.Find("pirateSite");
					StartCoroutine_Auto(doWait(this.pirateSiteGlowObject, this.pirateSiteObject, 0.5f));
					UnityEngine.Application.OpenURL("http://www.zaldavan.com/piratephysics/");
				}
				if ((hit.collider).name == "clearWeb")
				{
					(hit.collider).renderer.enabled = false;
					this.clearWebGlowObject = UnityEngine.GameObject.Find("clearWebGlow");
					this.clearWebGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					this.clearWebObject = UnityEngine.GameObject.Find("clearWeb");
					StartCoroutine_Auto(doWait(this.clearWebGlowObject, this.clearWebObject, 0.5f));
					UnityEngine.Application.OpenURL("http://www.zaldavan.com/piratephysics/");
				}
				if ((hit.collider).name == "failWeb")
				{
					(hit.collider).renderer.enabled = false;
					this.failWebGlowObject = UnityEngine.GameObject.Find("failWebGlow");
					this.failWebGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					this.failWebObject = UnityEngine.GameObject.Find("failWeb");
					StartCoroutine_Auto(doWait(this.failWebGlowObject, this.failWebObject, 0.5f));
					UnityEngine.Application.OpenURL("http://www.zaldavan.com/piratephysics/");
				}
				if ((hit.collider).name == "pauseWeb")
				{
					(hit.collider).renderer.enabled = false;
					this.pauseWebGlowObject = UnityEngine.GameObject.Find("pauseWebGlow");
					this.pauseWebGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					this.pauseWebObject = UnityEngine.GameObject.Find("pauseWeb");
					// pauseWeb also shows its plain image again at once while its glow stays on,
					// so both are visible until doWait hides the glow.
					this.pauseWebObject.renderer.enabled = true;
					StartCoroutine_Auto(doWait(this.pauseWebGlowObject, this.pauseWebObject, 0.5f));
					UnityEngine.Application.OpenURL("http://www.zaldavan.com/piratephysics/");
				}
				if ((hit.collider).name == "pausemail")
				{
					(hit.collider).renderer.enabled = false;
					this.pausemailGlowObject = UnityEngine.GameObject.Find("pausemailGlow");
					this.pausemailGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// As with the pause share button, the glow is switched off again in the same
					// frame, so doWait only repeats the reset.
					this.pausemailGlowObject.renderer.enabled = false;
					this.pausemailObject = UnityEngine.GameObject.Find("pausemail");
					this.pausemailObject.renderer.enabled = true;
					StartCoroutine_Auto(doWait(this.pausemailGlowObject, this.pausemailObject, 0.5f));
					// Builds a mailto link with no recipient. The score is concatenated in as-is,
					// and spaces and line breaks elsewhere are percent-encoded (%20 for a space,
					// %0D for a carriage return). For example, totalScore 1200 becomes
					// "...trove%20of%201200%20in...".
					UnityEngine.Application.OpenURL("mailto:?subject=My%20Score&body=%20I%20just%20got%20a%20treasure%20trove%20of%20" + mainController.totalScore + "%20in%20Pirate%20Physics! %0D %0D Go%20ahead%20and%20try%20your%20luck%20as%20well! %0D %0D sent%20from%20utility%20");
				}
				if ((hit.collider).name == "clearmail")
				{
					(hit.collider).renderer.enabled = false;
					this.clearmailGlowObject = UnityEngine.GameObject.Find("clearmailGlow");
					this.clearmailGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// The clear and fail mail buttons, unlike the pause one, keep the glow lit for
					// the 0.5 s.
					this.clearmailObject = UnityEngine.GameObject.Find("clearmail");
					StartCoroutine_Auto(doWait(this.clearmailGlowObject, this.clearmailObject, 0.5f));
					// This body differs from the pause and fail versions: it has no trailing "sent
					// from" line.
					UnityEngine.Application.OpenURL("mailto:?subject=My%20Score&body=%20I%20just%20got%20a%20treasure%20trove%20of%20" + mainController.totalScore + "%20in%20Pirate%20Physics!%0D %0DGo%20ahead%20and%20try%20your%20luck%20as%20well!%20");
				}
				if ((hit.collider).name == "failmail")
				{
					(hit.collider).renderer.enabled = false;
					this.failmailGlowObject = UnityEngine.GameObject.Find("failmailGlow");
					this.failmailGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					this.failmailObject = UnityEngine.GameObject.Find("failmail");
					StartCoroutine_Auto(doWait(this.failmailGlowObject, this.failmailObject, 0.5f));
					UnityEngine.Application.OpenURL("mailto:?subject=My%20Score&body=%20I%20just%20got%20a%20treasure%20trove%20of%20" + mainController.totalScore + "%20in%20Pirate%20Physics!%0D %0D Go%20ahead%20and%20try%20your%20luck%20as%20well!%0D %0D sent%20from%20utility%20");
				}
				if ((hit.collider).name == "levelClear")
				{
					(hit.collider).renderer.enabled = false;
					// Reuses the levelsGlowObject field for levelsClearGlow; the field only
					// carries the object to the next line.
					this.levelsGlowObject = UnityEngine.GameObject.Find("levelsClearGlow");
					this.levelsGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// The pause flag is cleared before any scene change, so the next scene does
					// not start in the paused state.
					mainController.isPausePressed = false;
					// Both levelClear and levelpause go to the level scene with the pause flag
					// cleared.
					UnityEngine.Application.LoadLevel("level");
				}
				if ((hit.collider).name == "levelpause")
				{
					(hit.collider).renderer.enabled = false;
					this.levelsGlowObject = UnityEngine.GameObject.Find("levelpauseGlow");
					this.levelsGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					mainController.isPausePressed = false;
					UnityEngine.Application.LoadLevel("level");
				}
				// Pause: the pirate script slides the pause panel in while the flag is set, then
				// stops time and shows the plain button again.
				if ((hit.collider).name == "Pause")
				{
					(hit.collider).renderer.enabled = false;
					// Held in a local; no other member of this class touches PauseGlow.
					UnityEngine.GameObject pauseGlowObject = UnityEngine.GameObject.Find("PauseGlow");
					pauseGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// This block does not touch Time.timeScale; the resume block below sets it
					// back to 1.
					mainController.isPausePressed = true;
				}
				// Resume stays in the current scene. Setting timeScale back to 1 restarts physics
				// and timed coroutines that pausing may have frozen.
				if ((hit.collider).tag == "resume")
				{
					(hit.collider).renderer.enabled = false;
					this.resumeGlowObject = UnityEngine.GameObject.Find("resumeGlow");
					this.resumeGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					// The resume glow is not turned off here. resumeGlowOff does that, but only
					// when isPausePressed is false.
					UnityEngine.Time.timeScale = 1;
					mainController.isPausePressed = false;
				}
				if ((hit.collider).tag == "back")
				{
					// BackSound runs before the scene loads. If a clip is already playing, it
					// pauses that clip instead of playing the click.
					this.BackSound();
					(hit.collider).renderer.enabled = false;
					this.backGlowObject = UnityEngine.GameObject.Find("backGlow");
					this.backGlowObject.renderer.enabled = true;
					// back plays through both BackSound and playSound; back2, back3 and back4 call
					// only BackSound, and the menu button calls only playSound.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					mainController.isPausePressed = false;
					UnityEngine.Application.LoadLevel("menu");
				}
				if ((hit.collider).tag == "back2")
				{
					this.BackSound();
					(hit.collider).renderer.enabled = false;
					// back2 hides its collider and lights back2Glow, and its only sound is the one
					// BackSound gives.
					this.back2GlowObject = UnityEngine.GameObject.Find("back2Glow");
					this.back2GlowObject.renderer.enabled = true;
					mainController.isPausePressed = false;
					UnityEngine.Application.LoadLevel("menu");
				}
				if ((hit.collider).tag == "back3")
				{
					this.BackSound();
					(hit.collider).renderer.enabled = false;
					this.back3GlowObject = UnityEngine.GameObject.Find("back3Glow");
					this.back3GlowObject.renderer.enabled = true;
					mainController.isPausePressed = false;
					UnityEngine.Application.LoadLevel("stages");
				}
				if ((hit.collider).tag == "back4")
				{
					this.BackSound();
					(hit.collider).renderer.enabled = false;
					this.back4GlowObject = UnityEngine.GameObject.Find("back4Glow");
					this.back4GlowObject.renderer.enabled = true;
					mainController.isPausePressed = false;
					UnityEngine.Application.LoadLevel("stages");
				}
				if ((hit.collider).name == "menu")
				{
					(hit.collider).renderer.enabled = false;
					// The menu button stores its glow in back2GlowObject; the field is only a
					// holder for the next line.
					this.back2GlowObject = UnityEngine.GameObject.Find("menuGlow");
					this.back2GlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					mainController.isPausePressed = false;
					UnityEngine.Application.LoadLevel("menu");
				}
				// The skip button keeps its plain image visible and only adds the glow before
				// loading "splash".
				if ((hit.collider).tag == "skip")
				{
					this.SkipGlowObject = UnityEngine.GameObject.Find("SkipGlow");
					this.SkipGlowObject.renderer.enabled = true;
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), false);
					mainController.isPausePressed = false;
					// Loads splash, the only path in this class to that scene.
					UnityEngine.Application.LoadLevel("splash");
				}
				// Stage paging: the direction flags are set first, because the slide coroutine
				// checks them after its 0.1 s wait and moves the stages only if the flag is still
				// set.
				if ((hit.collider).tag == "nextLevels")
				{
					(hit.collider).renderer.enabled = false;
					// The arrow's own collider is hidden and its glow shown; LevelBoxSlideIn puts
					// both back after its wait.
					this.levelnextGlowObject = UnityEngine.GameObject.Find("levelnextGlow");
					this.levelnextGlowObject.renderer.enabled = true;
					// BackSound gives the paging click; with sound on, a second arrow tap while
					// the click is still playing pauses it instead.
					this.BackSound();
					// isNextStage and isPreviousStage are always set as an opposite pair here. A
					// later tap within 0.1 s can flip them before an earlier coroutine reads them.
					mainController.isNextStage = true;
					mainController.isPreviousStage = false;
					// Each tap starts its own coroutine, so quick repeated taps queue several
					// moves; each one writes the same positions, so repeats leave the layout
					// unchanged.
					StartCoroutine_Auto(LevelBoxSlideIn());
				}
				if ((hit.collider).tag == "next2Levels")
				{
					(hit.collider).renderer.enabled = false;
					this.level2nextGlowObject = UnityEngine.GameObject.Find("level2nextGlow");
					this.level2nextGlowObject.renderer.enabled = true;
					this.BackSound();
					mainController.isNextStage = true;
					mainController.isPreviousStage = false;
					// The second-page pair uses the Level2 coroutines, which move stages 2 and 3
					// instead of 1 and 2.
					StartCoroutine_Auto(Level2BoxSlideIn());
				}
				if ((hit.collider).tag == "previousLevels")
				{
					(hit.collider).renderer.enabled = false;
					// previousLevels sets the direction flags the other way round, so after the
					// wait only LevelBoxSlideOut acts.
					this.levelpreviousGlowObject = UnityEngine.GameObject.Find("levelpreviousGlow");
					this.levelpreviousGlowObject.renderer.enabled = true;
					this.BackSound();
					mainController.isNextStage = false;
					mainController.isPreviousStage = true;
					// Example: stage 2 showing at x = -0.5 with stage 1 at -400; after 0.1 s stage
					// 1 returns to -0.5 and stage 2 goes to 366.
					StartCoroutine_Auto(LevelBoxSlideOut());
				}
				if ((hit.collider).tag == "previous2Levels")
				{
					(hit.collider).renderer.enabled = false;
					this.level2previousGlowObject = UnityEngine.GameObject.Find("level2previousGlow");
					this.level2previousGlowObject.renderer.enabled = true;
					this.BackSound();
					mainController.isNextStage = false;
					mainController.isPreviousStage = true;
					StartCoroutine_Auto(Level2BoxSlideOut());
				}
				
				//LEVEL1
				if ((hit.collider).tag == "Level1")
				{
					// Returning ends this Update for the press; unlike the other levels, a Level1
					// tap during the popup neither loads nor shows the popup again.
					if (this.popupFlag)
					{
						return ;
					}
					// playSound gets the unlock state: true plays unLockSound and false plays
					// lockSound. The first level is still loaded whatever that value is.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[0]));
					(hit.collider).renderer.material.mainTexture = texture;
					UnityEngine.Application.LoadLevel("Level1");
				}
				//LEVEL2
				if ((hit.collider).tag == "Level2")
				{
					// Level N reads levelUnlocked[N - 1]; for example the Level2 tag reads index 1
					// and the Level72 tag index 71, so the list needs at least 72 entries.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[1]));
					// The entry is compared to a boxed true through the Boo runtime, so a missing
					// or non-bool entry counts as locked. An open popup also blocks loading, even
					// for unlocked levels.
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[1], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						// Reached only when the entry is true and no popup is open; LoadLevel
						// finds the scene by this exact name, so it must be in the build's scene
						// list.
						UnityEngine.Application.LoadLevel("Level2");
					}
					else
					{
						// The flag must be set before popupLockedOn, which shows the popup only
						// when the flag is true.
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL3
				if ((hit.collider).tag == "Level3")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[2]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[2], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level3");
					}
					else
					{
						this.popupFlag = true;
						// Example: Level3 locked, popup closed. The tap sets popupFlag and shows
						// the popup; any later tap on levels 2 to 72 now takes this branch, even
						// for unlocked levels, until closePopUp clears the flag.
						popupLockedOn();
					}
				}
				//LEVEL4
				if ((hit.collider).tag == "Level4")
				{
					// Level4 follows the Level2 pattern with index 3 and scene Level4.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[3]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[3], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level4");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL5
				if ((hit.collider).tag == "Level5")
				{
					// The click already tells locked from unlocked: lockSound plays for a false
					// entry before the popup appears.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[4]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[4], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level5");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL6
				if ((hit.collider).tag == "Level6")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[5]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[5], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level6");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL7
				if ((hit.collider).tag == "Level7")
				{
					// Level7 reads index 6; a locked Level7 plays lockSound, then sets popupFlag
					// and shows the popup in the same frame.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[6]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[6], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level7");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL8
				if ((hit.collider).tag == "Level8")
				{
					// levelUnlocked is a static list read on each tap, so a change made to it
					// elsewhere shows up on the next tap without reloading this scene.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[7]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[7], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level8");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL9
				if ((hit.collider).tag == "Level9")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[8]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[8], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level9");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL10
				if ((hit.collider).tag == "Level10")
				{
					// Level10 reads index 9 and loads the scene named Level10.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[9]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[9], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level10");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL11
				if ((hit.collider).tag == "Level11")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[10]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[10], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level11");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL12
				if ((hit.collider).tag == "Level12")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[11]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[11], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level12");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL13
				if ((hit.collider).tag == "Level13")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[12]));
					// Logs the current levelNumber from mainController, not the level that was
					// tapped.
					UnityEngine.MonoBehaviour.print(("Level number :" + mainController.levelNumber));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[12], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level13");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL14
				if ((hit.collider).tag == "Level14")
				{
					// As in every level block, the texture is swapped only in the unlocked branch,
					// just before LoadLevel.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[13]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[13], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level14");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL15
				if ((hit.collider).tag == "Level15")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[14]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[14], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level15");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL16
				if ((hit.collider).tag == "Level16")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[15]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[15], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level16");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL17
				if ((hit.collider).tag == "Level17")
				{
					// Level17 reads index 16.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[16]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[16], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level17");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL18
				if ((hit.collider).tag == "Level18")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[17]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[17], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level18");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL19
				if ((hit.collider).tag == "Level19")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[18]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[18], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level19");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL20
				if ((hit.collider).tag == "Level20")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[19]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[19], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level20");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL21
				if ((hit.collider).tag == "Level21")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[20]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[20], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level21");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
					// This extra call shows the popup again only if popupFlag is already true, so
					// tapping an unlocked Level21 before its scene changes has no visible effect.
					popupLockedOn();
				}
				//LEVEL22
				if ((hit.collider).tag == "Level22")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[21]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[21], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level22");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL23
				if ((hit.collider).tag == "Level23")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[22]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[22], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level23");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL24
				if ((hit.collider).tag == "Level24")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[23]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[23], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level24");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL25
				if ((hit.collider).tag == "Level25")
				{
					// Same log as the Level13 block; the printed number comes from mainController,
					// and this class never writes it.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[24]));
					UnityEngine.MonoBehaviour.print(("Level number :" + mainController.levelNumber));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[24], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level25");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL26
				if ((hit.collider).tag == "Level26")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[25]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[25], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level26");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL27
				if ((hit.collider).tag == "Level27")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[26]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[26], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level27");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL28
				if ((hit.collider).tag == "Level28")
				{
					// An open popup blocks every level from 2 to 72 even when its entry is true;
					// the tap then calls popupLockedOn again, which leaves the popup as it is.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[27]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[27], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level28");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL29
				if ((hit.collider).tag == "Level29")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[28]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[28], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level29");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL30
				if ((hit.collider).tag == "Level30")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[29]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[29], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level30");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL31
				if ((hit.collider).tag == "Level31")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[30]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[30], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level31");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL32
				if ((hit.collider).tag == "Level32")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[31]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[31], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level32");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL33
				if ((hit.collider).tag == "Level33")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[32]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[32], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level33");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL34
				if ((hit.collider).tag == "Level34")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[33]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[33], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level34");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL35
				if ((hit.collider).tag == "Level35")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[34]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[34], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level35");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL36
				if ((hit.collider).tag == "Level36")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[35]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[35], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level36");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL37
				if ((hit.collider).tag == "Level37")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[36]));
					UnityEngine.MonoBehaviour.print(("Level number :" + mainController.levelNumber));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[36], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level37");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL38
				if ((hit.collider).tag == "Level38")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[37]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[37], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level38");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL39
				if ((hit.collider).tag == "Level39")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[38]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[38], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level39");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL40
				if ((hit.collider).tag == "Level40")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[39]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[39], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level40");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL41
				if ((hit.collider).tag == "Level41")
				{
					// Level41 reads index 40.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[40]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[40], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level41");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL42
				if ((hit.collider).tag == "Level42")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[41]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[41], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level42");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL43
				if ((hit.collider).tag == "Level43")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[42]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[42], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level43");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL44
				if ((hit.collider).tag == "Level44")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[43]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[43], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level44");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL45
				if ((hit.collider).tag == "Level45")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[44]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[44], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level45");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL46
				if ((hit.collider).tag == "Level46")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[45]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[45], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level46");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL47
				if ((hit.collider).tag == "Level47")
				{
					// Level47 reads index 46.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[46]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[46], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level47");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL48
				if ((hit.collider).tag == "Level48")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[47]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[47], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level48");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL49
				if ((hit.collider).tag == "Level49")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[48]));
					UnityEngine.MonoBehaviour.print(("Level number :" + mainController.levelNumber));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[48], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level49");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL50
				if ((hit.collider).tag == "Level50")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[49]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[49], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level50");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL51
				if ((hit.collider).tag == "Level51")
				{
					// Level51 reads index 50.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[50]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[50], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level51");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL52
				if ((hit.collider).tag == "Level52")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[51]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[51], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level52");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL53
				if ((hit.collider).tag == "Level53")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[52]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[52], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level53");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL54
				if ((hit.collider).tag == "Level54")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[53]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[53], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level54");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL55
				if ((hit.collider).tag == "Level55")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[54]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[54], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level55");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL56
				if ((hit.collider).tag == "Level56")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[55]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[55], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level56");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL57
				if ((hit.collider).tag == "Level57")
				{
					// Level57 reads index 56.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[56]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[56], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level57");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL58
				if ((hit.collider).tag == "Level58")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[57]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[57], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level58");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL59
				if ((hit.collider).tag == "Level59")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[58]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[58], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level59");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//Level60
				if ((hit.collider).tag == "Level60")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[59]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[59], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level60");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL61
				if ((hit.collider).tag == "Level61")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[60]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[60], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level61");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL62
				if ((hit.collider).tag == "Level62")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[61]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[61], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level62");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL63
				if ((hit.collider).tag == "Level63")
				{
					// Level63 reads index 62.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[62]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[62], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level63");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL64
				if ((hit.collider).tag == "Level64")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[63]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[63], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level64");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL65
				if ((hit.collider).tag == "Level65")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[64]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[64], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level65");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL66
				if ((hit.collider).tag == "Level66")
				{
					// Level66 reads index 65.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[65]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[65], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level66");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL67
				if ((hit.collider).tag == "Level67")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[66]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[66], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level67");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL68
				if ((hit.collider).tag == "Level68")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[67]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[67], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level68");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL69
				if ((hit.collider).tag == "Level69")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[68]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[68], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level69");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL70
				if ((hit.collider).tag == "Level70")
				{
					// Level70 reads index 69.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[69]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[69], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level70");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL71
				if ((hit.collider).tag == "Level71")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[70]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[70], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level71");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL72
				if ((hit.collider).tag == "Level72")
				{
					// Level72 is the last tag checked, and index 71 is the highest this class
					// reads.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(mainController.levelUnlocked[71]));
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(mainController.levelUnlocked[71], true) && !this.popupFlag)
					{
						(hit.collider).renderer.material.mainTexture = texture;
						UnityEngine.Application.LoadLevel("Level72");
					}
					else
					{
						this.popupFlag = true;
						popupLockedOn();
					}
				}
				//LEVEL3 END
				if ((hit.collider).name == "closePopUp" && this.popupFlag)
				{
					// Cleared here and again at the start of popupLockedOff, so level taps are
					// handled normally again while the popup is still visible during its 1 s wait.
					this.popupFlag = false;
					// The close glow is shown only for the wait inside popupLockedOff, which then
					// hides it with the rest of the popup.
					this.levelLockedCloseGlow.renderer.enabled = true;
					StartCoroutine_Auto(popupLockedOff());
				}
				// Shared locals for the two settings toggles. Each one is reassigned by Find
				// before use.
				UnityEngine.GameObject soundIcon = null;
				UnityEngine.GameObject musicIcon = null;
				UnityEngine.GameObject musicYesShadow = null;
				UnityEngine.GameObject musicNoShadow = null;
				// Sound toggle: the stored string flips between "True" and "False". Any value
				// other than "True", including an unset key, counts as off, so the first tap turns
				// sound on.
				if ((hit.collider).tag == "Sound")
				{
					// The click follows the setting as it was before this tap.
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), true);
					// The current value is read again here; sndPlay holds the same key's value
					// from the start of this frame.
					System.String soundSetting = UnityEngine.PlayerPrefs.GetString("sound");
					// SoundYes and SoundNo must both exist; the icon for the new value is shown
					// after the other one is hidden.
					if (soundSetting == "True")
					{
						soundIcon = UnityEngine.GameObject.Find("SoundYes");
						soundIcon.renderer.enabled = false;
						soundIcon = UnityEngine.GameObject.Find("SoundNo");
						soundIcon.renderer.enabled = true;
						// Stored as the text "False", so playSound, which looks for exactly
						// "True", goes silent from the next frame, when Update reads the key
						// again.
						UnityEngine.PlayerPrefs.SetString("sound", "False");
					}
					else
					{
						soundIcon = UnityEngine.GameObject.Find("SoundNo");
						soundIcon.renderer.enabled = false;
						soundIcon = UnityEngine.GameObject.Find("SoundYes");
						soundIcon.renderer.enabled = true;
						// From the next frame Update reads "True" into sndPlay, so playSound and
						// BackSound start playing clips.
						UnityEngine.PlayerPrefs.SetString("sound", "True");
					}
				}
				// Music toggle swaps the Yes/No images and their shadows. All four objects must
				// exist in the scene.
				if ((hit.collider).tag == "Music")
				{
					playSound((string)Boo.Lang.Runtime.RuntimeServices.Coerce(this.sndPlay, typeof(string)), true);
					// An unset "music" key also reads as an empty string and takes the else
					// branch, which stores "True" and shows MusicYes.
					System.String musicSetting = UnityEngine.PlayerPrefs.GetString("music");
					if (musicSetting == "True")
					{
						// The four music objects are found inside the branch that needs them; this
						// branch hides the Yes pair and shows the No pair.
						musicIcon = UnityEngine.GameObject.Find("MusicYes");
						musicIcon.renderer.enabled = false;
						musicYesShadow = UnityEngine.GameObject.Find("MusicYesShadow");
						musicYesShadow.renderer.enabled = false;
						musicIcon = UnityEngine.GameObject.Find("MusicNo");
						musicIcon.renderer.enabled = true;
						musicNoShadow = UnityEngine.GameObject.Find("MusicNoShadow");
						musicNoShadow.renderer.enabled = true;
						// The stored text, not a bool, is what any later reader of the "music" key
						// sees.
						UnityEngine.PlayerPrefs.SetString("music", "False");
						// Clearing musicManager.go drops its reference to the music object.
						// BGMusicPlay is set to true in both branches, so whatever reads it
						// decides on/off from the "music" preference.
						musicManager.go = null;
						mainController.BGMusicPlay = true;
					}
					else
					{
						musicIcon = UnityEngine.GameObject.Find("MusicNo");
						musicIcon.renderer.enabled = false;
						musicIcon = UnityEngine.GameObject.Find("MusicYes");
						musicIcon.renderer.enabled = true;
						musicYesShadow = UnityEngine.GameObject.Find("MusicYesShadow");
						musicYesShadow.renderer.enabled = true;
						musicNoShadow = UnityEngine.GameObject.Find("MusicNoShadow");
						musicNoShadow.renderer.enabled = false;
						UnityEngine.PlayerPrefs.SetString("music", "True");
						// Only the preference, the icons and BGMusicPlay change in this branch;
						// musicManager.go is left as it is.
						mainController.BGMusicPlay = true;
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// Plays a click only when isSound is exactly "True". lockLevel picks the clip: true plays
	/// unLockSound and false plays lockSound.
	/// </summary>
	public virtual void  playSound(System.String isSound, bool lockLevel)
	{
		// The comparison is exact and case-sensitive, so "true" or an empty string plays nothing.
		// PlayOneShot uses the AudioSource on this GameObject without replacing its clip, so quick
		// taps can overlap; the object needs an AudioSource whenever sound is on.
		if (isSound == "True")
			if (lockLevel)
				this.audio.PlayOneShot(this.unLockSound);
			else
				this.audio.PlayOneShot(this.lockSound);
	}
	
	/// <summary>
	/// Pages from stage 1 to stage 2 after 0.1 s, if isNextStage is still set. Stage 1 goes to x =
	/// -400 (off screen) and stage 2 to x = -0.5 (shown).
	/// </summary>
	public virtual System.Collections.IEnumerator LevelBoxSlideIn()
	{
		// Both stages are found by name on every run, so they must exist in the scene that starts
		// this coroutine; a null lookup would make the moves below throw.
		lStage = UnityEngine.GameObject.Find("levelStage1");
		lStage2 = UnityEngine.GameObject.Find("levelStage2");
		UnityEngine.MonoBehaviour.print("true");
		// The short wait lets the glow show for a moment before the stages jump.
		yield return new UnityEngine.WaitForSeconds(0.1f);
		// Example: next tapped, then previous within 0.1 s. The previous tap sets isNextStage
		// false, so this move is skipped and only LevelBoxSlideOut moves the stages.
		if (mainController.isNextStage)
		{
			
			mainController.isPreviousStage = false;
			UnityEngine.Vector3 firstPosition = this.lStage.transform.position;
			// Only x is written, so each stage keeps its y and z; a stage at (0, 2, 1) ends at
			// (-400, 2, 1).
			firstPosition.x = -400;
			this.lStage.transform.position = firstPosition;
			UnityEngine.Vector3 secondPosition = this.lStage2.transform.position;
			secondPosition.x = -0.5f;
			this.lStage2.transform.position = secondPosition;
		}
		// Arrow images are reset whether or not the slide happened, so a cancelled page still
		// clears the glow.
		this.levelnextGlowObject.renderer.enabled = false;
		this.levelnextObject.renderer.enabled = true;
		this.levelpreviousObject.renderer.enabled = true;
		this.levelpreviousGlowObject.renderer.enabled = false;
	}
	
	/// <summary>
	/// Same as LevelBoxSlideIn, one page further: stage 2 goes to x = -400 and stage 3 to x = -0.5.
	/// </summary>
	public virtual System.Collections.IEnumerator Level2BoxSlideIn()
	{
		this.lStage2 = UnityEngine.GameObject.Find("levelStage2");
		this.lStage3 = UnityEngine.GameObject.Find("levelStage3");
		UnityEngine.MonoBehaviour.print("true");
		// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the page move waits until
		// time runs again.
		yield return new UnityEngine.WaitForSeconds(0.1f);
		if (mainController.isNextStage)
		{
			
			mainController.isPreviousStage = false;
			UnityEngine.Vector3 secondPosition = this.lStage2.transform.position;
			secondPosition.x = -400;
			this.lStage2.transform.position = secondPosition;
			UnityEngine.Vector3 thirdPosition = this.lStage3.transform.position;
			thirdPosition.x = -0.5f;
			this.lStage3.transform.position = thirdPosition;
		}
		// Only the second-page arrows are reset here; the first-page arrow glows are left as they
		// are.
		this.level2nextGlowObject.renderer.enabled = false;
		this.level2nextObject.renderer.enabled = true;
		this.level2previousObject.renderer.enabled = true;
		this.level2previousGlowObject.renderer.enabled = false;
	}
	
	
	/// <summary>
	/// Pages back from stage 2 to stage 1 if isPreviousStage is still set. Stage 1 returns to x =
	/// -0.5 and stage 2 parks at x = 366.
	/// </summary>
	public virtual System.Collections.IEnumerator LevelBoxSlideOut()
	{
		this.lStage = UnityEngine.GameObject.Find("levelStage1");
		this.lStage2 = UnityEngine.GameObject.Find("levelStage2");
		yield return new UnityEngine.WaitForSeconds(0.1f);
		if (mainController.isPreviousStage)
		{
			
			mainController.isNextStage = false;
			UnityEngine.Vector3 firstPosition = this.lStage.transform.position;
			// Example: stage 1 at -400 and stage 2 at -0.5 become -0.5 and 366; stage 1 does not
			// return to the 0 that Start gave it.
			firstPosition.x = -0.5f;
			this.lStage.transform.position = firstPosition;
			UnityEngine.Vector3 secondPosition = this.lStage2.transform.position;
			secondPosition.x = 366;
			this.lStage2.transform.position = secondPosition;
			this.levelpreviousGlowObject.renderer.enabled = false;
		}
		this.levelnextGlowObject.renderer.enabled = false;
		this.levelnextObject.renderer.enabled = true;
		this.levelpreviousObject.renderer.enabled = true;
		this.levelpreviousGlowObject.renderer.enabled = false;
	}
	
	
	
	/// <summary>
	/// Pages back from stage 3 to stage 2. Stage 3 parks at x = 800, further right than stage 2's
	/// parking spot of 366.
	/// </summary>
	public virtual System.Collections.IEnumerator Level2BoxSlideOut()
	{
		this.lStage2 = UnityEngine.GameObject.Find("levelStage2");
		this.lStage3 = UnityEngine.GameObject.Find("levelStage3");
		yield return new UnityEngine.WaitForSeconds(0.1f);
		if (mainController.isPreviousStage)
		{
			
			mainController.isNextStage = false;
			UnityEngine.Vector3 secondPosition = this.lStage2.transform.position;
			// Stage 2 returns to -0.5 and stage 3 moves to 800, while stage 1 stays at -400, so
			// reaching the first page still takes a LevelBoxSlideOut.
			secondPosition.x = -0.5f;
			this.lStage2.transform.position = secondPosition;
			UnityEngine.Vector3 thirdPosition = this.lStage3.transform.position;
			thirdPosition.x = 800;
			this.lStage3.transform.position = thirdPosition;
			// Resets the first page's previous glow, not the level2 one, which is reset below
			// anyway.
			this.levelpreviousGlowObject.renderer.enabled = false;
		}
		this.level2nextGlowObject.renderer.enabled = false;
		this.level2nextObject.renderer.enabled = true;
		this.level2previousObject.renderer.enabled = true;
		this.level2previousGlowObject.renderer.enabled = false;
	}
	
	/// <summary>
	/// Restores the resume button only when the game is not paused. Note that the field is reused
	/// to hold the plain "resume" object afterwards.
	/// </summary>
	public virtual void  resumeGlowOff()
	{
		// When isPausePressed is true the method does nothing, so a call during a pause leaves the
		// glow lit until a later call.
		if (mainController.isPausePressed == false)
		{
			// Both objects are found by name on each call and must exist, since neither lookup is
			// null-checked.
			this.resumeGlowObject = UnityEngine.GameObject.Find("resumeGlow");
			this.resumeGlowObject.renderer.enabled = false;
			this.resumeGlowObject = UnityEngine.GameObject.Find("resume");
			this.resumeGlowObject.renderer.enabled = true;
		}
	}
	
	
	//wait for popups
	public virtual System.Collections.IEnumerator doWait(UnityEngine.GameObject obj, UnityEngine.GameObject prevObj, float nWait)
	{
		// WaitForSeconds uses scaled time, so with Time.timeScale at 0 the reset waits until time
		// runs again. Example: nWait 0.5 with timeScale 1 resets about half a second after the
		// tap.
		yield return new UnityEngine.WaitForSeconds(nWait);
		UnityEngine.MonoBehaviour.print(".............................................................................");
		// Only obj is checked; prevObj is used as passed, so callers must hand in a found object
		// for it.
		if (!((System.Object) obj == null))
		{
			obj.renderer.enabled = false;
			UnityEngine.MonoBehaviour.print(".............................................................................");
			prevObj.renderer.enabled = true;
		}
	}
	
	//open locked levels popup
	public virtual void  popupLockedOn()
	{
		UnityEngine.MonoBehaviour.print(("......................................." + this.popupFlag));
		// The close glow is not shown here; it lights only when closePopUp is tapped.
		if (this.popupFlag)
		{
			// Calling this again while the popup is shown enables the same renderers again, so
			// repeated locked taps change nothing visible.
			this.levelLockedPopUp.renderer.enabled = true;
			this.levelLockedClose.renderer.enabled = true;
		}
	}
	
	//close locked levels popup
	public virtual System.Collections.IEnumerator popupLockedOff()
	{
		// The flag is cleared before the wait, so level taps are handled normally again while the
		// popup is still on screen.
		this.popupFlag = false;
		// One second in scaled time; with Time.timeScale at 0 the popup stays until time resumes.
		yield return new UnityEngine.WaitForSeconds(1);
		// All three popup objects are hidden together at the end, including the glow turned on by
		// the close tap.
		this.levelLockedPopUp.renderer.enabled = false;
		this.levelLockedClose.renderer.enabled = false;
		this.levelLockedCloseGlow.renderer.enabled = false;
	}
	
	/// <summary>
	/// Plays unLockSound through the component's own AudioSource when sound is on and nothing is
	/// playing. If a clip is already playing, it pauses instead, so two quick taps stop the click.
	/// </summary>
	public virtual void  BackSound()
	{
		// Read again here rather than taken from Update's value; EqualityOperator compares the
		// object-typed field with the string through the runtime.
		this.sndPlay = UnityEngine.PlayerPrefs.GetString("sound");
		// With sound off neither branch runs, and a clip already playing is left as it is.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.sndPlay, "True") && !this.audio.isPlaying)
		{
			// Play uses the source's own clip, so unLockSound replaces whatever clip this
			// AudioSource held before.
			this.audio.clip = this.unLockSound;
			this.audio.Play();
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.sndPlay, "True") && this.audio.isPlaying)
		{
			this.audio.clip = this.unLockSound;
			// The clip is assigned before pausing too, so the source ends up holding unLockSound
			// in either branch.
			this.audio.Pause();
		}
	}
}
