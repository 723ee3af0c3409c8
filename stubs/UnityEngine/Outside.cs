// Stand-ins for outside services that cannot be had here: the ad network (UnityEngine.Advertisements,
// and the banner AdfurikunUtility) and billing (UnityEngine.Purchasing.IAPButton with its store).
// A rewarded ad reports that it was watched; the store answers unpaid: a buy ends in
// onPurchaseFailed and a restore finds nothing. Not the real services.
using System;
using UnityEngine;
using UnityEngine.Events;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool IsReady() { return true; }
        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("ad shown: " + placementId);
            options?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}

namespace UnityEngine.Purchasing
{
    public class IAPButton : MonoBehaviour
    {
        public string productId;
        public readonly UnityEvent onPurchaseComplete = new UnityEvent();
        public readonly UnityEvent onPurchaseFailed = new UnityEvent();

        /// <summary>The buy button: the stand-in store takes no payment, so the purchase fails.</summary>
        public void PurchaseProduct()
        {
            Debug.Log("purchase failed: " + productId);
            onPurchaseFailed.Invoke();
        }

        /// <summary>The stand-in store holds no earlier purchase, so nothing is restored.</summary>
        public void RestoreProduct()
        {
            Debug.Log("nothing to restore: " + productId);
        }
    }
}

public class AdfurikunUtility : MonoBehaviour
{
    /// <summary>Takes the banner down.</summary>
    public void kesi()
    {
        Debug.Log("banner removed");
        gameObject.SetActive(false);
    }
}
