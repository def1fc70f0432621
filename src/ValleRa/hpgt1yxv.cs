/*
 * Polls a restart-campaign confirmation dialog through tnm75a81. The dialog is shown once, and the
 * pressed button's index is returned after the alert closes.
 */
namespace ValleRa
{
	using UnityEngine;
	
	public class hpgt1yxv
	{
		private int startFrame;
		private bool messageShown;

		public hpgt1yxv ()
		{
			messageShown = false;
			startFrame = Time.frameCount;
		}

		private void ShowConfirmMessage ()
		{
			messageShown = true;
			int year = 0; // Current (campaign's) year, not current real world year!
			
			if (g3i2g4x1.k8mc6l70 != null)
			{
				year = g3i2g4x1.k8mc6l70.uo235us8;
			}

			UIViews.showMessage("Restart Campaign", "Set campaign year back to " + year + "?\n(No keys will be given for replays)", "Cancel", "Restart");
		}

		// returns of -1 = keep waiting | 0 = cancel | 1 = confirm
		public int tnm75a81 ()
		{				
			// The frame check holds the dialog back until a later frame than the one in which the
			// object was built.
			if (!messageShown && startFrame != Time.frameCount) {
				ShowConfirmMessage ();
			}
						
			if (messageShown && UIViews.isAlertClosed ()) {
				return UIViews.getButtonPressed ();
			}
			
			return -1;				
		}
	}
}
