/*
 * Wraps the Heyzap SDK as a j6lh97na full-screen ad provider tagged "hzpf". hvm9wul6 fetches a
 * video while useVideo is set and an interstitial otherwise; sdcx76s5 shows whichever is current.
 * After the first video show, every later request uses interstitials. SDK state strings from both
 * ad types arrive in OnAdDisplayEvent and are passed on to f25818jr under the tag.
 */
namespace ValleRa
{
	using Heyzap;
	using UnityEngine;
	
	public class gdqko0y8 : j6lh97na
	{
	    #region Main Functions
	    
		private const string PublisherId = "YOUR_HEYZAP_PUBLISHER_ID";
		
		private bool useVideo = true;
		
		public gdqko0y8 ()
		{
			z5j0t0hy = "hzpf";			
			// Automatic fetching is turned off, so nothing loads until hvm9wul6 calls Fetch.
			HeyzapAds.Start(PublisherId, HeyzapAds.FLAG_DISABLE_AUTOMATIC_FETCHING);
			HZInterstitialAd.SetDisplayListener(OnAdDisplayEvent);
			HZVideoAd.SetDisplayListener(OnAdDisplayEvent);
		}
		
		public override void gq6rc31y ()
		{
			
		}
		
		public override void sdcx76s5 ()
		{
			zmsa9qws ();			
			if (useVideo)
			{
				HZVideoAd.Show();
				useVideo = false;
			} else
			{
				HZInterstitialAd.Show();
			}
		}
		
		public override void hvm9wul6 ()
		{
			if (!k42m79en && !rtd3l0bx)
			{
				if (useVideo)
				{
					HZVideoAd.Fetch("default");					
				} else
				{
					HZInterstitialAd.Fetch("default");
				}
				k42m79en = true;
			}		
		}
		
		public override bool xn961w29 ()
		{ 
			// && binds tighter than ||. A ready video counts whenever useVideo is set, regardless
			// of rtd3l0bx, while an interstitial needs rtd3l0bx set and useVideo cleared.
			return (rtd3l0bx && !useVideo && HZInterstitialAd.IsAvailable() || useVideo && HZVideoAd.IsAvailable());
		}
		
		public override bool fgs8a8lk ()
		{
			return HeyzapAds.OnBackPressed();
		}

		// Enum for publishingEvent;
		// requesting = fetch
		// available = fetched
		// show = displayed
		// hide = hidden
		// click = clicked
		// failed_to_retrieve = fetch_failed / fetched_failed
		// failed = failed
		// incentivized_result_user_not_finished = failed
		// incentivized_result_user_finished = complete	
		private void OnAdDisplayEvent(string adState, string adTag)
		{
			if (StringUtil.Equal (adState, "fetch_failed", false) || StringUtil.Equal (adState, "fetched_failed", false))
			{
				// A failed video fetch is not reported. It switches to interstitials for good and
				// fetches one instead, so only an interstitial failure reaches o88owj01.
				if (useVideo)
				{
					useVideo = false;
					HZInterstitialAd.Fetch ("default");
				} else
				{
					f25818jr.o88owj01 (z5j0t0hy);
				}
			} else if (StringUtil.Equal (adState, "available", false))
			{
				f25818jr.s331j079 (z5j0t0hy);
			} else if (StringUtil.Equal (adState, "show", false))
			{
				f25818jr.oudv5223 (false, z5j0t0hy);
			} else if (StringUtil.Equal (adState, "hide", false) || StringUtil.Equal (adState, "click", false) || StringUtil.Equal (adState, "failed", false))
			{
				f25818jr.oudv5223 (true, z5j0t0hy);
			}
		}	
		
		#endregion
		
	}
}
