/*
 * Drives in-app purchases of aircraft through the GoogleIAB plugin and tracks one purchase at a
 * time in static state guarded by a lock on the type, since the store driver reports back through
 * SetConnected, SetSuccess and SetFail while the game polls from the main thread.
 * ConnectToOnlineStore starts the plugin, PurchaseItem moves the status from NoTransaction to
 * InProgress, a driver callback sets a final status, and CheckPurchaseStatus applies it through
 * MenuScreens and returns the status to NoTransaction. A purchase still pending after 30 seconds
 * of polling is granted provisionally and recorded in an InAppBilling_Temp, whose entry is later
 * confirmed or revoked when the store reports on that SKU. Store successes for anything other than
 * the current purchase are queued and applied by CheckRestoreStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ValleRa.InAppBilling
{
    //------------------------------------------------------
    public static class GooglePlayID
    {
        /// <summary>
        /// Passed to GoogleIAB.init when connecting to the store.
        /// </summary>
        public static string PublisherID = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
    }

    //------------------------------------------------------
    public class InAppBilling
    {
        //------------------------------------------------------
        public enum StatusEnum
        {
            /// <summary>
            /// The status goes to InProgress in PurchaseItem, to a final value in SetSuccess,
            /// SetFail or the polling timeout, and back to NoTransaction in CheckPurchaseStatus.
            /// </summary>
            NoTransaction,
            InProgress,
            Canceled,   // cancelled purchase
            Failed,     // purchase failed or error
            Error,      // exception caught
            Succesful,  // to be processed in main thread later
        }

        //------------------------------------------------------
        // resonse strings to display on screen

        private const string CanceledMessage = "Transaction Cancelled.";
        private const string ErrorMessage    = "Transaction Failed.";

        /// <summary>
        /// Every static field below is read and written only inside lock (typeof(InAppBilling)),
        /// including by the private helpers, which are called only from locked code.
        /// </summary>
        private static StatusEnum currentStatus;
        private static bool connectedToStore;
        /// <summary>
        /// Set only by SetFailedToConnect and cleared only by SetConnected.
        /// </summary>
        private static bool failedToConnect;
        private static string lastErrorMessage;

        private static string purchaseItem;
        private static string currentSKU;
        /// <summary>
        /// SKU of the last failed or cancelled purchase, used by SetSuccess to drop one late
        /// success for that same SKU.
        /// </summary>
        private static string lastCancelledSKU;

        /// <summary>
        /// Created fresh on each SetConnected, so it exists whenever connectedToStore is true.
        /// </summary>
        private static List<string> RestoreItemList;

        //------------------------------------------------------
        private static InAppBilling_Temp temporaryLicence;
        //------------------------------------------------------

        private static float waitTimer;
        /// <summary>
        /// Seconds of polled frame time before an InProgress purchase is granted provisionally.
        /// </summary>
        private const float maxWaitTime = 30f;


    //------------------------------------------------------
    #region MAIN_DRIVER_SETUP_CODE

        //------------------------------------------------------
        public static void Exit()
        {
            // Unbinds the store only if connected, then revokes every provisional licence still
            // held through Close.
            lock (typeof(InAppBilling))
            {
                if (connectedToStore) 
                {
                    connectedToStore = false;
                    _CloseIAPStore();
                }

                //------------------------------------------------------
                if (temporaryLicence != null)
                {
                    temporaryLicence.Close();
                    temporaryLicence = null;
                }
                //------------------------------------------------------
            }
        }

        //------------------------------------------------------
        public static bool IsConnected()
        {
            lock (typeof(InAppBilling))
            {
                return connectedToStore;
            }
        }

        //------------------------------------------------------
        // can use ReturnStatus to check for no connection
        public static bool IsConnected(out StatusEnum ReturnStatus)
        {
            lock (typeof(InAppBilling))
            {
                ReturnStatus = currentStatus;
                return connectedToStore;
            }
        }

        //------------------------------------------------------
        public static void ConnectToOnlineStore()
        {
            lock (typeof(InAppBilling))
            {
                currentStatus = StatusEnum.NoTransaction;
                // Cleared before init so that callers see the store as not connected until the
                // driver calls SetConnected.
                connectedToStore = false;

                // With no network reachability, nothing is started and no temporary licence holder
                // is created.
                if (Application.internetReachability != NetworkReachability.NotReachable)
                {
                    _InitIAPStore();

                    //------------------------------------------------------
                    if (temporaryLicence == null)
                    {
                        // Created once and kept across reconnects, so provisional licences last
                        // until Exit.
                        temporaryLicence = new InAppBilling_Temp();
                    }
                    //------------------------------------------------------
                }
            }
        }

        //------------------------------------------------------
        // called by driver when connected
        public static void SetConnected()
        {
            lock (typeof(InAppBilling))
            {
                connectedToStore   = true;
                failedToConnect    = false;
                // Any restores queued before a reconnect are discarded.
                RestoreItemList    = new List<string>();

                _SetConnected();
            }
        }

        //------------------------------------------------------
        // called by driver if fail to connect
        public static void SetFailedToConnect()
        {
            lock (typeof(InAppBilling))
            {
                connectedToStore   = false;
                failedToConnect    = true;
            }
        }

        //------------------------------------------------------
        public static bool GetFailedToConnect()
        {
            lock (typeof(InAppBilling))
            {
                // A new ConnectToOnlineStore does not clear failedToConnect, so this stays true
                // during a retry until SetConnected runs.
                return (!connectedToStore && failedToConnect);
            }
        }

        //------------------------------------------------------
        // use waitTimer so we don't stay in status InProgress forever!
        public static bool IsTransactionInProgress()
        {
            lock (typeof(InAppBilling))
            {
                if (connectedToStore && currentStatus == StatusEnum.InProgress && !String.IsNullOrEmpty(purchaseItem))
                {
                    // Adds the last frame's duration on each call, so the timeout counts real
                    // seconds only if this is called once per frame from the main thread.
                    waitTimer += Time.deltaTime;
                    // After 30 seconds the pending item is granted provisionally: it is recorded
                    // as a temporary licence and marked Succesful, so CheckPurchaseStatus applies
                    // it. This call still returns true, and the next one returns false.
                    if (waitTimer > maxWaitTime)
                    {
                        if (temporaryLicence != null)
                        {
                            temporaryLicence.Add(purchaseItem);
                        }
                        currentStatus = StatusEnum.Succesful;
                        lastErrorMessage = null;
                    }
                    return true;
                }
                return false;
            }
        }
    #endregion
    

    //------------------------------------------------------
    #region PURCHASE_CODE

        //------------------------------------------------------
        public static void PurchaseItem(string TypeName)
        {
            lock (typeof(InAppBilling))
            {
                // A request made while not connected, or while another transaction is unresolved,
                // is ignored without notice.
                if (connectedToStore && currentStatus == StatusEnum.NoTransaction)
                {
                    purchaseItem = TypeName;
                    currentStatus = StatusEnum.InProgress;
                    lastCancelledSKU = null;
                    // currentSKU must be set before _MakePurchase, which sends it to the store.
                    currentSKU = _GetSKU(TypeName);
                    _MakePurchase();
                    // The timeout starts over for the new purchase.
                    waitTimer = 0f;
                }
            }
        }

        //------------------------------------------------------
        // Called by driver to set status
        public static void SetSuccess(string PurchasedSKU)
        {
            lock (typeof(InAppBilling))
            {
                // After a cancel, one success for that exact SKU (compared case-sensitively) is
                // swallowed and the marker cleared, so any later success for it is handled
                // normally.
                if (!String.IsNullOrEmpty(lastCancelledSKU) && !String.IsNullOrEmpty(PurchasedSKU) && PurchasedSKU.Equals(lastCancelledSKU, StringComparison.Ordinal))
                {
                    lastCancelledSKU = null;
                    return; // ignore success from same one candelled (since already pop'ed up was cancelled message)
                }

                if (connectedToStore)
                { 
                    // Matches only while InProgress and when the SKU equals currentSKU ignoring
                    // case; an empty SKU never counts here.
                    if (_IsCurrentPurchase(PurchasedSKU, false))
                    {
                        currentStatus = StatusEnum.Succesful;
                        lastErrorMessage = null;
                    }
                    else
                    {
                        //------------------------------------------------------
                        string TypeName = _GetTypeName(PurchasedSKU);

                        // The aircraft was already applied when it was granted provisionally, so
                        // it is not queued again.
                        if (temporaryLicence != null && temporaryLicence.Remove(TypeName, true))
                            return;
                        //------------------------------------------------------

                        RestoreItemList.Add(TypeName);
                    }
                }
            }
        }

        //------------------------------------------------------
        // Called by driver to set status
        public static void SetFail(string PurchasedSKU, StatusEnum FailStatus)
        {
            lock (typeof(InAppBilling))
            {
                if (connectedToStore)
                { 
                    // An empty SKU counts as the current purchase here, so a failure reported
                    // without a SKU still ends the transaction.
                    if (_IsCurrentPurchase(PurchasedSKU, true))
                    {
                        currentStatus = FailStatus;
                        // Remembered so that a success for the same SKU arriving afterwards is
                        // ignored by SetSuccess.
                        lastCancelledSKU = PurchasedSKU;
                        if (currentStatus == StatusEnum.Canceled)
                        {
                            lastErrorMessage = CanceledMessage;
                        }
                        else
                        {
                            lastErrorMessage = ErrorMessage;
                        }
                    }
                    else
                    {
                        //------------------------------------------------------
                        string TypeName = _GetTypeName(PurchasedSKU);

                        // For a failure on a provisionally granted item, Remove revokes it through
                        // MenuScreens.ReturnAircraft; only if that reports true is the player
                        // shown the cancelled message.
                        if (temporaryLicence != null && temporaryLicence.Remove(TypeName, false))
                        {
                            currentStatus    = StatusEnum.Canceled;
                            lastCancelledSKU = PurchasedSKU;
                            lastErrorMessage = CanceledMessage;
                        }
                        //------------------------------------------------------
                    }
                }
            }
        }

        //------------------------------------------------------
        // call from main thread
        public static bool CheckPurchaseStatus(out string ReturnErrorMessage)
        {
            lock (typeof(InAppBilling))
            {
                bool result = false;
                if (connectedToStore)
                {
                    if (currentStatus == StatusEnum.Succesful)
                    {
                        // Applies the purchase; if BuyAircraft returns false the error message is
                        // set, but the transaction still counts as handled.
                        if (!MenuScreens.BuyAircraft(purchaseItem))
                        {
                            lastErrorMessage = ErrorMessage;
                        }
                        currentStatus = StatusEnum.NoTransaction;
                        purchaseItem  = null;
                        result        = true;
                    }
                    else if (currentStatus == StatusEnum.Canceled || currentStatus == StatusEnum.Error || currentStatus == StatusEnum.Failed)
                    {
                        currentStatus = StatusEnum.NoTransaction;
                        purchaseItem  = null;
                        result        = true;
                    }
                }
                // The message is copied out on every call, even when nothing was handled, and
                // keeps its value until a later success clears it.
                ReturnErrorMessage = lastErrorMessage;
                return result;
            }
        }
    #endregion


    //------------------------------------------------------
    #region RESTORE_CODE

        //------------------------------------------------------
        // call from main thread
        public static bool CheckRestoreStatus()
        {
            lock (typeof(InAppBilling))
            {
                bool result = false;
                // The connectedToStore check ensures RestoreItemList was already created by
                // SetConnected.
                if (connectedToStore && RestoreItemList.Count > 0)
                {
                    foreach (string TypeName in RestoreItemList)
                    {
                        // The return value is ignored, and each queued name is applied, including
                        // repeated ones.
                        MenuScreens.BuyAircraft(TypeName);
                    }
                    RestoreItemList.Clear();
                    result = true;
                }
                return result;
            }
        }
 
    #endregion

    //------------------------------------------------------
    #region PRIVATE_CODE

        //------------------------------------------------------
        private static bool _IsCurrentPurchase(string PurchasedSKU, bool AllowEmptySKU)
        {
            if (currentStatus == StatusEnum.InProgress)
            {
                // Failures may arrive without a SKU; successes are not given this allowance.
                if (AllowEmptySKU && String.IsNullOrEmpty(PurchasedSKU))
                    return true;
                return currentSKU.Equals(PurchasedSKU, StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }
        //------------------------------------------------------
        private static void _InitIAPStore()
        {
            // The plugin is started only when a scene object with this name exists, and
            // DontDestroyOnLoad keeps that object across scene loads; without it, init is never
            // called.
            GameObject InitObj = GameObject.Find("IABAndroidEventListener");
            if (InitObj != null)
            {
                GameObject.DontDestroyOnLoad(InitObj);
                GoogleIAB.init(GooglePlayID.PublisherID);
            }
        }

        //------------------------------------------------------
        private static void _SetConnected()
        {
            int numAircraft = AircraftDataManager.GetNumAircraft();
            string [] productIDs = new string[numAircraft];
            for (int i = 0; i < numAircraft; ++i)
            {
                productIDs[i] = _GetSKU(AircraftDataManager.GetAircraftTypeName(i));
            }
            string [] extraPids = new string [] {"android.test.purchased"}; // special test but requires a store...

            GoogleIAB.queryInventory(extraPids); 
        }

        //------------------------------------------------------
        private static void _CloseIAPStore()
        {
            GoogleIAB.unbindService();
        }

        //------------------------------------------------------
        private static void _MakePurchase()
        {
            GoogleIAB.purchaseProduct(currentSKU);
        }

        //------------------------------------------------------
        private static string _GetSKU(string TypeName)
        {
            // !!! Product IDs can contain lower and upper case letters, underscore (_), and period (.) characters. Spaces are not allowed. Maximum length is 40 characters !!!
            string result = TypeName.ToLower();
            // Lowercases the name and turns hyphens into underscores, so "MiG-29" becomes
            // "mig_29".
            if (TypeName.IndexOf('-') == -1)
            {
                return result;
            }
            return result.Replace('-', '_');
        }
        //------------------------------------------------------
        private static string _GetTypeName(string SKU)
        {
            // SKUs without an underscore are returned unchanged, and the lower case from _GetSKU
            // is never undone.
            if (SKU.IndexOf('_') == -1)
            {
                return SKU;
            }
            int nameLength = SKU.Length;
            // For SKUs of four characters or fewer, every underscore is converted, so "f_16" gives
            // "f-16".
            if (nameLength <= 4)
            {
                return SKU.Replace('_', '-');
            }
            // Only the first four characters are converted: "mig_29" gives "mig-29", while in
            // "abcde_f" the underscore lies past the prefix and stays.
            string prefix = SKU.Substring(0, 4);
            string suffix = SKU.Substring(4, nameLength - 4);
            return (prefix.Replace('_', '-') + suffix);
        }
        #endregion
    }
}
