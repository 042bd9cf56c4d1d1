// Stand-in for the Android in-app billing plug-in. No store can be reached here, so it answers
// unpaid: on Start it reports billing as not supported. Its events are plain delegates that only
// a test's own call raises.
using System;
using UnityEngine;

public class IABAndroidManager : MonoBehaviour
{
    public static IABAndroidManager m_pIns;
    public bool m_bBillingSupported;

    public static Action<bool> billingSupportedEvent;
    public static Action<string, string> purchaseSignatureVerifiedEvent;
    public static Action<string> purchaseSucceededEvent;
    public static Action<string> purchaseCancelledEvent;
    public static Action<string> purchaseRefundedEvent;
    public static Action<string> purchaseFailedEvent;
    public static Action transactionsRestoredEvent;
    public static Action<string> transactionRestoreFailedEvent;

    void Awake()
    {
        m_pIns = this;
    }

    void Start()
    {
        if (billingSupportedEvent != null)
        {
            billingSupportedEvent(false);
        }
    }
}
