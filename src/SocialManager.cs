using System;
/// <summary>
/// Sharing for the pause, cleared and failed panels' facebook buttons.
/// </summary>
[Serializable]
public class SocialManager : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Shares the player's total score, as the mail buttons send it by mail.
	/// </summary>
	public static void ShareOnFB()
	{
		Facebook.Share("I just got a treasure trove of " + mainController.totalScore + "! Go ahead and try your luck as well!");
	}
}
