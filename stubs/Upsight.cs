// Stand-in for the Upsight plugin, an ad and analytics service that can't be reached here:
// each call writes what it was sent to the log; only tests raise its events.
using System;
using UnityEngine;

public enum UpsightAndroidPurchaseResolution
{
    UPSIGHT_ANDROID_PURCHASE_RESOLUTION_SUCCESS
}

public class UpsightReward
{
    public string name;
    public int quantity;
}

public class UpsightPurchase
{
    public string productIdentifier;
    public int quantity;
}

public class UpsightManager
{
    public static Action<UpsightPurchase> makePurchaseEvent;
    public static Action<UpsightReward> unlockedRewardEvent;
}

public class Upsight
{
    public static void trackInAppPurchase(string sku, int quantity, UpsightAndroidPurchaseResolution resolution, double price, string orderId, string store)
    {
        Debug.Log("Upsight: purchase " + sku + " x" + quantity + " " + resolution + " " + price + " " + orderId + " " + store);
    }

    public static void sendContentRequest(string placement, bool showsOverlayImmediately)
    {
        Debug.Log("Upsight: content request " + placement + " " + showsOverlayImmediately);
    }
}
