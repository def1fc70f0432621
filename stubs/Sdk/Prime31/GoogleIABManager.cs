// Stand-in for the Prime31 Google Play in-app billing plugin (global classes GoogleIABManager and GooglePurchase).
using System;
using UnityEngine;

/// <summary>
/// A purchase reported by the store.
/// </summary>
public class GooglePurchase
{
	public string productId { get; private set; }
}

/// <summary>
/// The store's answers, as events. GoogleIAB raises them before its calls return.
/// </summary>
public class GoogleIABManager : MonoBehaviour
{
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	/// <summary>
	/// Error message and Google Play response code.
	/// </summary>
	public static event Action<string, int> purchaseFailedEvent;

	internal static void OnBillingSupported()
	{
		if (billingSupportedEvent != null)
		{
			billingSupportedEvent();
		}
	}

	internal static void OnPurchaseFailed(string pError, int pResponse)
	{
		if (purchaseFailedEvent != null)
		{
			purchaseFailedEvent(pError, pResponse);
		}
	}
}
