// Stand-in for the Google Play billing plugin, a billing service that can't be reached here:
// billing answers supported, and every purchase answers unpaid. Nothing here raises
// purchaseSucceededEvent; only a test's own call does.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GooglePurchase
{
    public string productId;
    public string orderId;
}

public class GoogleSkuInfo
{
}

public class GoogleIABManager
{
    public static Action billingSupportedEvent;
    public static Action<string> billingNotSupportedEvent;
    public static Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
    public static Action<string> queryInventoryFailedEvent;
    public static Action<GooglePurchase> purchaseSucceededEvent;
    public static Action<string> purchaseFailedEvent;
    public static Action<string> consumePurchaseFailedEvent;
}

public class GoogleIAB
{
    public static void init(string publicKey)
    {
        if (GoogleIABManager.billingSupportedEvent != null)
            GoogleIABManager.billingSupportedEvent();
    }

    public static void purchaseProduct(string sku)
    {
        if (GoogleIABManager.purchaseFailedEvent != null)
            GoogleIABManager.purchaseFailedEvent("unpaid: " + sku);
    }

    public static void consumeProduct(string sku)
    {
        Debug.Log("GoogleIAB: consume " + sku);
    }
}
