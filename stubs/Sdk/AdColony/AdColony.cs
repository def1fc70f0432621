// Stand-in for the AdColony Unity plugin (global class AdColony).
using System.Collections.Generic;

/// <summary>
/// AdColony video ads. Configured zones always have a video; a shown video finishes before
/// ShowVideoAd returns.
/// </summary>
public static class AdColony
{
	public delegate void VideoFinishedDelegate(bool pAdShown);
	public delegate void V4VCResultDelegate(bool pSuccess, string pName, int pAmount);

	/// <summary>
	/// Called when a video ends.
	/// </summary>
	public static VideoFinishedDelegate OnVideoFinished;

	/// <summary>
	/// Called with the reward of a rewarded video. Rewarded videos are not part of this
	/// stand-in, so it is only kept.
	/// </summary>
	public static V4VCResultDelegate OnV4VCResult;

	private static HashSet<string> sZoneIds = new HashSet<string>();

	/// <summary>
	/// Makes the given zones available; zones from an earlier Configure are dropped.
	/// </summary>
	public static void Configure(string pOptions, string pAppId, string[] pZoneIds)
	{
		sZoneIds = new HashSet<string>(pZoneIds);
	}

	public static bool IsVideoAvailable(string pZoneId)
	{
		return sZoneIds.Contains(pZoneId);
	}

	/// <summary>
	/// The video plays to its end at once: OnVideoFinished(true) is called before returning.
	/// </summary>
	public static void ShowVideoAd(string pZoneId)
	{
		if (OnVideoFinished != null)
		{
			OnVideoFinished(true);
		}
	}
}
