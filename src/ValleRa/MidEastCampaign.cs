/*
 * Configures a campaign spanning 1948 to 1982 for CampaignManager. It fills the base Campaign
 * fields and supplies fixed rules for war years, mission choice and users.
 */
namespace ValleRa
{
    public class MidEastCampaign : Campaign
    {
        public MidEastCampaign()
        {
            tourId = "MidEast1";
            displayName = "Israel 1948-82";
            startYear = 1948;
            endYear = 1982;
            startingLevel = 1;
            startingAircraft = "Spitfire9e_IL";
            // When true, CampaignManager's yearly summaries group aircraft under their users
            // instead of listing them flat.
            groupByUser = true;
        }

        public override string GetYearIntro(int year)
        {
            return string.Empty;
        }

        public override bool IsWarYear(int year, int step, bool option)
        {
            // Only three years count; step and option are ignored.
            return year == 1956 || year == 1967 || year == 1973;
        }

        public override int AdjustCount(int year, int count)
        {
            return count;
        }

        public override string GetMissionName()
        {
            // "Mission04" wins when r211ky64 is 0 or the current year is 1956. The year 1982 gives
            // "Mission03", and any other year gives null.
            if (fyb60f0o.r211ky64 == 0 || fyb60f0o.r1q73t6d == 1956) {
                return "Mission04";
            }
            if (fyb60f0o.r1q73t6d == 1982) {
                return "Mission03";
            }
            return null;
        }

        public override int GetBonusCount() {
            return 0;
        }

        public override System.Collections.Generic.List<k3xs0is5.vw7djewh> GetUsers(liqp5wia aircraft, int year) {
            return k8cxwd46.fz8g4wf0(aircraft, year);
        }
    }
}
