// Stand-in for the AppLovin Unity plugin (global class AppLovin).
using System.Reflection;
using UnityEngine;

/// <summary>
/// AppLovin interstitials. As the native plugin does, events are sent by name: the event string
/// goes to a method onAppLovinEventReceived(string) on the components of the listener object.
/// An interstitial loads at once and a shown one closes at once.
/// </summary>
public static class AppLovin
{
	private const string EventMethodName = "onAppLovinEventReceived";

	private static string sListenerName;
	private static bool sInterstitialPreloaded;

	/// <summary>
	/// Nothing to start.
	/// </summary>
	public static void InitializeSdk()
	{
	}

	/// <summary>
	/// Events go to the live GameObject with this name; it is looked up at each event.
	/// </summary>
	public static void SetUnityAdListener(string pGameObjectName)
	{
		sListenerName = pGameObjectName;
	}

	/// <summary>
	/// The interstitial loads at once: it is preloaded, and "LOADEDINTER" is delivered, before
	/// the call returns.
	/// </summary>
	public static void PreloadInterstitial()
	{
		sInterstitialPreloaded = true;
		SendEvent("LOADEDINTER");
	}

	public static bool HasPreloadedInterstitial()
	{
		return sInterstitialPreloaded;
	}

	/// <summary>
	/// The interstitial is used up, then shown and closed: "DISPLAYEDINTER" then "HIDDENINTER"
	/// are delivered before the call returns.
	/// </summary>
	public static void ShowInterstitial()
	{
		sInterstitialPreloaded = false;
		SendEvent("DISPLAYEDINTER");
		SendEvent("HIDDENINTER");
	}

	/// <summary>
	/// Like Unity's SendMessage: every component of the listener object whose class (or a base
	/// class) has the method, public or not, receives the event. With no listener object the
	/// event is lost.
	/// </summary>
	private static void SendEvent(string pEvent)
	{
		if (sListenerName == null)
		{
			return;
		}
		GameObject listener = GameObject.Find(sListenerName);
		if (listener == null)
		{
			return;
		}
		foreach (Component component in listener.GetComponents())
		{
			// A private method of a base class counts too, so the class chain is walked.
			for (System.Type type = component.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(EventMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, new System.Type[] { typeof(string) }, null);
				if (method != null)
				{
					method.Invoke(component, new object[] { pEvent });
					break;
				}
			}
		}
	}
}
