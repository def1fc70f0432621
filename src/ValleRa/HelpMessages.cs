/*
 * Shows one-time hint popups. Each hint is a helpMessage whose "already shown" flag is stored
 * through nc7324g8 under its key, so once a hint has been displayed or marked shown it stays
 * suppressed. The CheckHelpMessage methods test game state and then either build a popup through
 * showMessage or mark the hint shown without displaying it. Callers get null whenever nothing
 * should appear.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ValleRa
{
	public class HelpMessages
	{
        public HelpMessages()
        {
        }

        /// <summary>
        /// Static, so the entries and their stored flags are read once, when the type is first
        /// used. Indexes 0 to 2 are the ones the Check and Set methods pass for these entries.
        /// </summary>
        private static readonly List<helpMessage> help_list = new List<helpMessage>() {
            new helpMessage("Help1Shown", "Only aircraft available on or before the current year\nwill count toward the campaign progress."),
            new helpMessage("Help2Shown", "You have enough points to enable\nFast Forward Campaign."),
            new helpMessage("Help3Shown", "Score 5 kills to progress to the next year\nand unlock more advanced aircraft.")
        };

		public j3634pgv CheckHelpMessage1(liqp5wia AircraftSummary) {
			// When wog71hi2() is true, the hint is marked shown without being displayed, so it
			// cannot appear later either.
			if (!g3i2g4x1.wog71hi2()) {

				if ((AircraftSummary != null) && (AircraftSummary.pec09tgt > fyb60f0o.r1q73t6d)) {
					return showMessage(0);
				}
			}
			else {
				SetHelpMessageShown(0);
			}

			return null;
		}

		public j3634pgv CheckHelpMessage2() {
			if (!g3i2g4x1.wog71hi2()) {
                
				if (fyb60f0o.tah97cx8) {
					return showMessage(1);
				}			
			}
			else {
				SetHelpMessageShown(1);
			}

			return null;
		}

		public j3634pgv CheckHelpMessage3() {
			// Nothing happens until r211ky64 is positive. Then an n2pk1762 below 5 shows hint 2,
			// and a value of 5 or more marks it shown silently; at 5, for example, the hint is
			// suppressed for good.
			if (fyb60f0o.r211ky64 > 0) {

				if (fyb60f0o.n2pk1762 < 5) {
					return showMessage(2);
				}
				else {
					SetHelpMessageShown(2);
				}
			}

			return null;
		}

		public j3634pgv CheckHelpMessage4() {
			if (!fyb60f0o.j7t8300a) {
				return showMessage(4);
			}

			return null;
		}

		public j3634pgv CheckHelpMessage5() {
			if (fyb60f0o.x628j359 >= 100) {
				return showMessage(5);
			}

			return null;
		}
		public void SetHelpMessageShown(int MessageNum) {
            helpMessage msg = GetHelpMessageByIndex(MessageNum);
            if (msg != null)
            {
                msg.messageShown();
            }
		}

		/// <summary>
		/// Marks the hint shown before building the popup, so a second call for the same hint
		/// returns null.
		/// </summary>
		private j3634pgv showMessage(int MessageNum) {
            helpMessage msg = GetHelpMessageByIndex(MessageNum);
            if (msg != null && msg.show)
            {
                msg.messageShown();
                j3634pgv message = new j3634pgv(msg.msg, 320f, 60f, 15f, Color.white, false);
                return message;
            }
			return null;
		}

        private helpMessage GetHelpMessageByIndex(int index)
        {
            // Returns null instead of throwing for an index outside the list, which
            // SetHelpMessageShown and showMessage both rely on.
            return (index >= 0 && index < help_list.Count) ? help_list[index] : null;
        }

        public class helpMessage
        {
            public bool show;

            public string msg;

            private string key;
            
            public helpMessage(string OptionKey, string HelpMessage)
            {
                key = OptionKey;
                // show is the inverse of the stored flag, and msg is kept only while the hint can
                // still be shown.
                show = (!nc7324g8.yne0p64g(key));
                if (show)
                {
                    msg = HelpMessage;
                }
                else
                {
                    msg = null;
                }
            }
            public void messageShown()
            {
                show = false;
                // Writing the flag back makes the suppression last beyond this instance.
                nc7324g8.x3ssz2a8(key, true);
            }
        }
	}
}
