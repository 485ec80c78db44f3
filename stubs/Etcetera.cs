// Stand-in for the device's alert dialogs (the Etcetera Android plug-in, which no registry serves
// here): showAlert prints the alert and its buttons, and the host can press one of those buttons.
using System;

public static class EtceteraAndroid
{
	internal static string[] showing;

	public static void showAlert(string title, string message, string positiveButton, string negativeButton)
	{
		showing = new string[] { positiveButton, negativeButton };
		Console.WriteLine("alert \"" + message + "\" [" + positiveButton + "] [" + negativeButton + "]");
	}

	public static void openReviewPageInPlayStore(bool otherStore)
	{
		Console.WriteLine("open the store's review page");
	}
}

public static class EtceteraAndroidManager
{
	public static event Action<string> alertButtonClickedEvent;

	public static event Action alertCancelledEvent;

	/// <summary>
	/// Host side: presses a button of the alert that is showing, which closes it and raises
	/// alertButtonClickedEvent with the button's text. False when no showing alert has that button.
	/// </summary>
	public static bool PressAlertButton(string button)
	{
		if (EtceteraAndroid.showing == null || Array.IndexOf(EtceteraAndroid.showing, button) < 0)
			return false;
		EtceteraAndroid.showing = null;
		alertButtonClickedEvent?.Invoke(button);
		return true;
	}
}
