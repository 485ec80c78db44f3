using System;
/// <summary>
/// Store purchases, started by menuScript's store buttons. Products are granted by position, and
/// only when the billing service answers paid: skus[0] removes ads, skus[1] unlocks every level
/// and skus[2] does both.
/// </summary>
[Serializable]
public class StoreManager : UnityEngine.MonoBehaviour
{
	[NonSerialized]
	public static StoreManager _instance;

	// The scenes that would set the product ids are not part of this code, so these stand as defaults.
	public string[] skus = new string[] { "remove_ads", "unlock_levels", "combo" };

	public virtual void Awake()
	{
		_instance = this;
	}

	public virtual void Purchase(string sku)
	{
		if (!BillingService.Purchase(sku))
			return;
		int product = Array.IndexOf(skus, sku);
		// AdController reads "AdShow"; 0 turns every ad off.
		if (product == 0 || product == 2)
			UnityEngine.PlayerPrefs.SetInt("AdShow", 0);
		if (product == 1 || product == 2)
		{
			for (int a = 0; a < 72; a++)
			{
				UnityEngine.PlayerPrefs.SetString("Level" + a, "true");
				mainController.levelUnlocked[a] = (object)true;
			}
		}
	}
}
