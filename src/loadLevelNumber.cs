using System;
[Serializable]
public class loadLevelNumber : UnityEngine.MonoBehaviour
{
    public int levelNum;

    [NonSerialized]
    public static bool levelPlayed;

    public UnityEngine.GameObject isMusicOn;

    // Use this for initialization
	public virtual  void  Start (
	) {
        isMusicOn = UnityEngine.GameObject.Find("BGSound");
        // Stops the background music when this level scene starts; throws if no object named
        // "BGSound" exists.
        isMusicOn.audio.Stop();
        print("BGSOUND ................................ " + isMusicOn);
        // Publishes the chosen level through a static field, so the value survives the scene
        // change to the next scene.
        mainController.levelNumber = levelNum;
        // Asks the next scene's mainController.Awake to start the music again.
        mainController.isLevelMusic = true;
        print("level Number ................" + mainController.levelNumber);
	}

	public virtual  void  Main (
	) {}
}
