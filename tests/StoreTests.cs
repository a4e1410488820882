using System;
using System.Collections.Generic;
using Parse;
using UnityEngine;
using Xunit;

// The store as the game joins it, a test for each thing it does. The stand-ins' events and PlayerPrefs are static:
// the tests of this one class run one at a time, and each unsubscribes its store when it ends.
public class StoreTests : IDisposable
{
    Dictionary<string, tk2dUIItem> buttons = new Dictionary<string, tk2dUIItem>();
    InApps inApps;
    GeneralGUI generalGUI;

    void Open(bool ingame)
    {
        // Only Gold and Gems are reset; keys set in one test, such as IAPDollars, stay in the
        // static prefs for later ones.
        PlayerPrefs.SetInt("Gold", 0);
        PlayerPrefs.SetInt("Gems", 0);
        inApps = Program.OpenStore(ingame, buttons);
        generalGUI = inApps.GetComponent<GeneralGUI>();
    }

    public void Dispose()
    {
        inApps.UnsubscribeToEvents();
    }

    static string Sprite(Component item)
    {
        // Labelled puts the sprite on a child, so the search has to go below the button.
        return item.GetComponentInChildren<tk2dSprite>().spriteName;
    }

    // The message box's title at the moment billing answers; null when billing is never asked.
    string TitleWhenBilled(Action purchase)
    {
        string title = null;
        Action<string> billed = error => title = generalGUI.messageTitle;
        // Prepending makes billed run before the store's own handler, so it sees the message from
        // before the store reacts to the failure.
        GoogleIABManager.purchaseFailedEvent = billed + GoogleIABManager.purchaseFailedEvent;
        purchase();
        GoogleIABManager.purchaseFailedEvent -= billed;
        return title;
    }

    [Fact]
    public void OpeningTheStoreTicksTheDefaultCoinsProduct()
    {
        Open(false);
        Assert.Equal(inApps.myProducts[0], inApps.productChecked);
        Assert.True(inApps.coinsDefaultProductButton.GetComponent<Checkbox>().@checked);
        Assert.Equal("checkbox_on", Sprite(inApps.coinsDefaultProductButton));
        Assert.True(inApps.androidCanMakePayments);
    }

    [Fact]
    public void TickingAProductUnticksThePreviousOne()
    {
        Open(false);
        inApps.CheckboxPurchase(buttons["coins.4.99"]);
        // Ticking the same product twice leaves it ticked rather than toggling it off.
        inApps.CheckboxPurchase(buttons["coins.4.99"]);
        Assert.Equal(inApps.myProducts[1], inApps.productChecked);
        Assert.True(buttons["coins.4.99"].GetComponent<Checkbox>().@checked);
        Assert.Equal("checkbox_on", Sprite(buttons["coins.4.99"]));
        Assert.False(inApps.coinsDefaultProductButton.GetComponent<Checkbox>().@checked);
        Assert.Equal("checkbox_off", Sprite(inApps.coinsDefaultProductButton));
    }

    [Fact]
    public void TheTabsSwapTheMenusAndTheTickedDefault()
    {
        Open(false);
        inApps.ShowGemsMenu();
        Assert.Equal(5f, inApps.coinsMenu.localPosition.z);
        Assert.Equal(-1f, inApps.gemsMenu.localPosition.z);
        Assert.Equal("tab_buyCoins_off", Sprite(inApps.coinsTabButton));
        Assert.Equal("tab_buyGems_on", Sprite(inApps.gemsTabButton));
        // myProducts[7] must be the first gems. product, since OpenStore makes that the gems
        // default.
        Assert.Equal(inApps.myProducts[7], inApps.productChecked);
        Assert.Equal("checkbox_off", Sprite(inApps.coinsDefaultProductButton));
        inApps.ShowCoinsMenu();
        Assert.Equal(-1f, inApps.coinsMenu.localPosition.z);
        Assert.Equal(5f, inApps.gemsMenu.localPosition.z);
        Assert.Equal("tab_buyCoins_on", Sprite(inApps.coinsTabButton));
        Assert.Equal("tab_buyGems_off", Sprite(inApps.gemsTabButton));
        Assert.Equal(inApps.myProducts[0], inApps.productChecked);
        Assert.Equal("checkbox_off", Sprite(inApps.gemsDefaultProductButton));
    }

    [Fact]
    public void BuyingAListedProductWaitsForBillingAndEndsUnpaid()
    {
        Open(false);
        Assert.Equal("PLEASE WAIT", TitleWhenBilled(inApps.MakePurchase));
        Assert.Equal("YOUR PURCHASE DID NOT COMPLETE", generalGUI.messageTitle);
        inApps.productChecked = "not.a.listed.product";
        // An unlisted product never reaches billing, so billed never runs and the title stays
        // null.
        Assert.Null(TitleWhenBilled(inApps.MakePurchase));
    }

    [Fact]
    public void ACompletedPurchaseInTheMenuAddsTheCoinsPack()
    {
        Open(false);
        PlayerPrefs.SetInt("IAPDollars", 10);
        PlayerPrefs.SetInt("AdsMode", 1);
        PlayerPrefs.SetInt("Sessions", 5);
        GoogleIABManager.purchaseSucceededEvent(new GooglePurchase { productId = inApps.myProducts[0], orderId = "order-1" });
        Assert.Equal(3300, PlayerPrefs.GetInt("Gold"));
        Assert.Equal(0, PlayerPrefs.GetInt("Gems"));
        Assert.Equal(12, PlayerPrefs.GetInt("IAPDollars"));
        Assert.Equal(12, ParseUser.CurrentUser["IAPDollars"]);
        Assert.Equal(0, PlayerPrefs.GetInt("AdsMode"));
        Assert.Equal(4, PlayerPrefs.GetInt("Sessions"));
        Assert.False(generalGUI.activeInterface.gameObject.activeSelf);
        Assert.Equal("YOUR PURCHASE WAS SUCCESSFUL!", generalGUI.messageTitle);
    }

    [Fact]
    public void ACompletedPurchaseInGameAddsGemsAndTheMegabundleBoth()
    {
        Open(true);
        GoogleIABManager.purchaseSucceededEvent(new GooglePurchase { productId = inApps.myProducts[8] });
        Assert.Equal(28, PlayerPrefs.GetInt("Gems"));
        Assert.Equal(0, PlayerPrefs.GetInt("Gold"));
        // The first purchase left Gems at 28, so 778 means this one adds 750 Gems and 2500000
        // Gold.
        GoogleIABManager.purchaseSucceededEvent(new GooglePurchase { productId = inApps.myProducts[14] });
        Assert.Equal(778, PlayerPrefs.GetInt("Gems"));
        Assert.Equal(2500000, PlayerPrefs.GetInt("Gold"));
    }

    [Fact]
    public void AnUpsightRewardAddsItsCoins()
    {
        Open(false);
        // A reward named coins with quantity 500 is expected to add 500 Gold to the reset 0.
        UpsightManager.unlockedRewardEvent(new UpsightReward { name = "coins", quantity = 500 });
        Assert.Equal(500, PlayerPrefs.GetInt("Gold"));
        Assert.Equal("BONUS Reward", generalGUI.messageTitle);
    }

    [Fact]
    public void AnUpsightPurchasePromptGoesToBilling()
    {
        Open(false);
        Assert.Equal("PLEASE WAIT", TitleWhenBilled(() => UpsightManager.makePurchaseEvent(new UpsightPurchase { productIdentifier = inApps.myProducts[8], quantity = 1 })));
        Assert.Equal("YOUR PURCHASE DID NOT COMPLETE", generalGUI.messageTitle);
    }

    [Fact]
    public void LeavingTheStoreDropsItsEvents()
    {
        Open(false);
        inApps.OnDisable();
        // OnDisable alone must drop the reward handler; ?.Invoke covers a field left null once
        // every handler is removed.
        UpsightManager.unlockedRewardEvent?.Invoke(new UpsightReward { quantity = 500 });
        Assert.Equal(0, PlayerPrefs.GetInt("Gold"));
        // The purchase and prompt events are checked only after UnsubscribeToEvents, which Dispose
        // then calls a second time.
        inApps.UnsubscribeToEvents();
        GoogleIABManager.purchaseSucceededEvent?.Invoke(new GooglePurchase { productId = inApps.myProducts[0] });
        UpsightManager.makePurchaseEvent?.Invoke(new UpsightPurchase { productIdentifier = inApps.myProducts[0] });
        Assert.Equal(0, PlayerPrefs.GetInt("Gold"));
        // Nothing set a message, so the fresh GeneralGUI's title stays at its default null.
        Assert.Null(generalGUI.messageTitle);
    }
}
