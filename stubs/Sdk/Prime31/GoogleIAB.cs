// Stand-in for the Prime31 Google Play in-app billing plugin (global class GoogleIAB).

/// <summary>
/// Google Play billing. The store is reachable but takes no payment: every purchase is answered
/// at once as cancelled, and nothing is ever reported as bought or owned.
/// </summary>
public static class GoogleIAB
{
	/// <summary>
	/// Response code Google Play gives for a purchase the user cancelled.
	/// </summary>
	private const int ResponseUserCanceled = 1;

	/// <summary>
	/// Binds to the store, which supports billing: billingSupportedEvent fires before returning.
	/// </summary>
	public static void init(string pPublicKey)
	{
		GoogleIABManager.OnBillingSupported();
	}

	/// <summary>
	/// Nothing is owned, so there is nothing to report.
	/// </summary>
	public static void queryInventory(string[] pSkus)
	{
	}

	/// <summary>
	/// Every purchase is cancelled: purchaseFailedEvent fires before returning.
	/// </summary>
	public static void purchaseProduct(string pSku)
	{
		GoogleIABManager.OnPurchaseFailed("Purchase of " + pSku + " cancelled: this store takes no payment.", ResponseUserCanceled);
	}

	public static void unbindService()
	{
	}
}
