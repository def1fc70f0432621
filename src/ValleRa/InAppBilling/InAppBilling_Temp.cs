/*
 * Holds provisional aircraft licences granted when a store purchase gets no answer in time, until
 * the store confirms or rejects them. Add records a type name once, Remove drops it on a later
 * store report and revokes the aircraft on failure, and Close revokes every name still held. The
 * name list is static and shared by all instances, while HasTemporaryLicense belongs to each
 * instance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ValleRa.InAppBilling
{
    //------------------------------------------------------
    public class InAppBilling_Temp
    {
        //------------------------------------------------------
        public InAppBilling_Temp()
        {
            HasTemporaryLicense = false;
            // Replaces the shared list, discarding any entries held by an earlier instance.
            TemporaryLicenseList = new List<string>();
        }

        //------------------------------------------------------
        public bool HasTemporaryLicense
        {
            get;
            private set;
        }

        //------------------------------------------------------
        public static List<string> TemporaryLicenseList
        {
            get;
            private set;
        }

        //------------------------------------------------------
        public void Add(string TypeName)
        {
            // Names that differ only in case count as the same, so each name is recorded once.
            if (!FindTypeName(TypeName))
            {
                TemporaryLicenseList.Add(TypeName);
                HasTemporaryLicense = true;
            }
        }

        //------------------------------------------------------
        public bool Remove(string TypeName, bool Success)
        {
            bool retVal = false;
            // With no licence held, nothing is looked up and false is returned.
            if (HasTemporaryLicense)
            {
                // Returns false when the name is not held.
                if (TemporaryLicenseList.Remove(TypeName))
                {
                    if (Success)
                    {
                        retVal = true;
                    }
                    else
                    {
                        // On failure the aircraft is revoked, and the result is whatever
                        // ReturnAircraft reports, so the caller treats it as cancelled only when
                        // the revocation succeeds.
                        retVal = MenuScreens.ReturnAircraft(TypeName, true);
                    }
                }
                // Recomputed after each removal so the flag turns false once the list empties.
                HasTemporaryLicense = (TemporaryLicenseList.Count > 0);
            }
            return retVal;
        }

        //------------------------------------------------------
        public void Close()
        {
            if (TemporaryLicenseList != null)
            {
                // Revokes each remaining aircraft, then refreshes the account info once; the list
                // is set to null afterwards even when nothing was held.
                if (HasTemporaryLicense)
                {
                    foreach (string aircraft in TemporaryLicenseList)
                    {
                        MenuScreens.ReturnAircraft(aircraft, false);
                    }
                    MenuScreens.UpdateAccountInfo();
                }
                TemporaryLicenseList = null;
            }
        }
        //------------------------------------------------------

        //------------------------------------------------------
        private bool FindTypeName(string TypeName)
        {
            if (TemporaryLicenseList != null)
            {
                foreach (string aircraft in TemporaryLicenseList)
                {
                    if (TypeName.Equals(aircraft, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        //------------------------------------------------------
    }
}
