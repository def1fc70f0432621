/*
 * Reference-counted AppLovin SDK setup that needs a scene object named AppLovinEventManager to
 * receive the SDK's events.
 */
using UnityEngine;

namespace ValleRa
{
	public class AppLovinManager : object
	{
		public const string AppLovinId = "alvf";
		public const string EventManagerObjectName = "AppLovinEventManager";

		private static int sReferenceCount = 0;
		private static bool sInitialized = false;

		public static bool Acquire ()
		{
			if (!sInitialized) {
				try {
					// Without that object nothing is initialized and Acquire returns false, so a
					// later call can retry.
					GameObject obj = GameObject.Find (EventManagerObjectName);
					if (obj != null) {
						// Make sure is not child object
						obj.transform.parent = null;
						// Unity keeps an object across scene loads only at the root of the scene,
						// hence the detach above.
						Object.DontDestroyOnLoad (obj);

						AppLovin.InitializeSdk ();
						AppLovin.SetUnityAdListener (EventManagerObjectName);
						sInitialized = true;
					}
				} catch {
					sInitialized = false;
				}
			}
			if (sInitialized) {
				++sReferenceCount;
			}
			return sInitialized;
		}

		public static void Release ()
		{
			--sReferenceCount;
			// The last Release also destroys the event receiver object.
			if ( sReferenceCount == 0 ) {
				sInitialized = false;
				GameObject obj = GameObject.Find (EventManagerObjectName);
				if (obj != null) {
					Object.Destroy (obj.gameObject);
				}
			}
		}
	}
}
