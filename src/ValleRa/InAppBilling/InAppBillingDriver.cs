using UnityEngine;

namespace ValleRa.InAppBilling
{
    //------------------------------------------------------
    // The driver InAppBilling waits for: it sits on the IABAndroidEventListener object beside the
    // store plugin and turns the store's events into InAppBilling's status.
    public class InAppBillingDriver : MonoBehaviour
    {
        private const int ResponseUserCanceled = 1;

        //------------------------------------------------------
        void Awake()
        {
            GoogleIABManager.billingSupportedEvent += InAppBilling.SetConnected;
            GoogleIABManager.billingNotSupportedEvent += _BillingNotSupported;
            GoogleIABManager.purchaseSucceededEvent += _PurchaseSucceeded;
            GoogleIABManager.purchaseFailedEvent += _PurchaseFailed;
        }

        //------------------------------------------------------
        void OnDestroy()
        {
            GoogleIABManager.billingSupportedEvent -= InAppBilling.SetConnected;
            GoogleIABManager.billingNotSupportedEvent -= _BillingNotSupported;
            GoogleIABManager.purchaseSucceededEvent -= _PurchaseSucceeded;
            GoogleIABManager.purchaseFailedEvent -= _PurchaseFailed;
        }

        //------------------------------------------------------
        private void _BillingNotSupported(string Error)
        {
            InAppBilling.SetFailedToConnect();
        }

        //------------------------------------------------------
        private void _PurchaseSucceeded(GooglePurchase Purchase)
        {
            InAppBilling.SetSuccess(Purchase.productId);
        }

        //------------------------------------------------------
        // the store does not say which item failed; InAppBilling takes an empty SKU as the current one
        private void _PurchaseFailed(string Error, int Response)
        {
            InAppBilling.SetFail(string.Empty, Response == ResponseUserCanceled ? InAppBilling.StatusEnum.Canceled : InAppBilling.StatusEnum.Failed);
        }
    }
}
