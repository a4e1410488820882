/*
 * Handles in-app purchases for a Unity scene object. Start wires GoogleIABManager and
 * UpsightManager events to this component's handlers, starts GoogleIAB, and selects a default
 * product checkbox. The store UI picks a product through CheckboxPurchase or the tab methods,
 * which store its id in productChecked, and MakePurchase asks GoogleIAB to buy it. A successful
 * purchase is consumed, tracked with Upsight, and passed to RewardPurchase, which maps the id to a
 * slot of myProducts to grant gold or gems through GameManager or MainMenu, update the IAPDollars
 * total and tag an analytics event. Failures and cancellations report through ParseSaver and show
 * a GeneralGUI message.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Vectrosity;

[Serializable]
public class InApps : MonoBehaviour
{
    /// <summary>
    /// Product ids indexed by slot; the slot number, not the id text, decides which reward branch
    /// in RewardPurchase applies.
    /// </summary>
    public string[] myProducts = new string[16];
    public GameManager gameManager;
    public MainMenu mainMenu;
    /// <summary>
    /// True when a GameManager sits on this object; rewards then go to gameManager instead of
    /// mainMenu.
    /// </summary>
    public bool ingame;
    /// <summary>
    /// Set by billingSupportedEvent once GoogleIAB reports that billing is available.
    /// </summary>
    public bool androidCanMakePayments;
    /// <summary>
    /// Product id the buy action will purchase; kept in step by CheckboxPurchase and the tab
    /// methods.
    /// </summary>
    public string productChecked;
    /// <summary>
    /// The currently checked store item, which is unchecked when another item is chosen.
    /// </summary>
    public tk2dUIItem itemChecked;
    /// <summary>
    /// Tracks which tab is visible; set by ShowCoinsMenu and ShowGemsMenu.
    /// </summary>
    public bool showingCoinsMenu = true;
    public tk2dUIItem coinsDefaultProductButton;
    public tk2dUIItem gemsDefaultProductButton;
    public Transform coinsTabButton;
    public Transform gemsTabButton;
    public Transform coinsMenu;
    public Transform gemsMenu;

    /// <summary>
    /// Decides the reward target once: a GameManager on the same object means in-game, otherwise a
    /// MainMenu is used. RewardPurchase and myUnlockedRewardMethod branch on ingame afterwards.
    /// </summary>
    public void Start()
    {
        if (GetComponent<GameManager>())
        {
            gameManager = GetComponent<GameManager>();
            ingame = true;
        }
        else if (GetComponent<MainMenu>())
            mainMenu = GetComponent<MainMenu>();
        // These subscriptions stay until UnsubscribeToEvents runs; OnDisable removes only the
        // Upsight reward handler.
        GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
        GoogleIABManager.purchaseSucceededEvent += PurchaseSuccessful;
        GoogleIABManager.queryInventorySucceededEvent += QueryInventorySuccess;
        GoogleIABManager.purchaseFailedEvent += PurchaseFailed;
        // Billing-unavailable, inventory-query and consume failures all end in the same failure
        // message as a failed purchase.
        GoogleIABManager.billingNotSupportedEvent += PurchaseFailed;
        GoogleIABManager.queryInventoryFailedEvent += PurchaseFailed;
        GoogleIABManager.consumePurchaseFailedEvent += PurchaseFailed;
        UpsightManager.makePurchaseEvent += UpSightPurchasePrompt;
        UpsightManager.unlockedRewardEvent += myUnlockedRewardMethod;
        string base64EncodedPublicKey = "your public key from the Android developer portal here";
        base64EncodedPublicKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
        // The result of billing setup arrives later through billingSupportedEvent.
        GoogleIAB.init(base64EncodedPublicKey);
        // Selects the coins tab's default product so productChecked has a value before any buy.
        // itemChecked must already be set, because CheckboxPurchase dereferences it before
        // anything else.
        CheckboxPurchase(coinsDefaultProductButton);
    }

    public void OnDisable()
    {
        UpsightManager.unlockedRewardEvent -= myUnlockedRewardMethod;
    }

    /// <summary>
    /// Grants reward.quantity as gold, with a direct GameManager call in game or a MainMenu
    /// coroutine in the menu. The message is started before the gold is added.
    /// </summary>
    public void myUnlockedRewardMethod(UpsightReward reward)
    {
        Debug.Log("Reward gained is : " + reward.name + " & qualitity is " + reward.quantity);
        string desc = "How does it feel to get " + reward.quantity + " Free Coins? Keep playing for more!";
        StartCoroutine(GetComponent<GeneralGUI>().ShowMessage("BONUS Reward", desc));
        if (ingame)
            gameManager.AdjustGold(reward.quantity);
        else
            StartCoroutine(mainMenu.AdjustGold(reward.quantity));
    }

    public void QueryInventorySuccess(List<GooglePurchase> inv, List<GoogleSkuInfo> history)
    {
    }

    public void ProductListReceived(List<string> aProducts)
    {
    }

    /// <summary>
    /// Consumes the product so it can be bought again, records it with Upsight as one unit, then
    /// grants it. The quantity passed on is always 1 here.
    /// </summary>
    public void PurchaseSuccessful(GooglePurchase aPurchase)
    {
        GoogleIAB.consumeProduct(aPurchase.productId);
        Upsight.trackInAppPurchase(aPurchase.productId, 1, UpsightAndroidPurchaseResolution.UPSIGHT_ANDROID_PURCHASE_RESOLUTION_SUCCESS, 1, aPurchase.orderId, "Google");
        RewardPurchase(aPurchase.productId, 1);
    }

    /// <summary>
    /// Each branch compares productIdentifier with a fixed slot of myProducts, so the slot order
    /// set in Main must match the amounts below. A branch grants currency scaled by quantity, adds
    /// a whole-dollar figure to the IAPDollars pref, pushes the new total through ParseSaver, and
    /// tags an IAP event whose value is the price in cents. Example: slot 1 with quantity 1 gives
    /// 12000 gold, raises IAPDollars by 5 and reports a Coins attribute of 499.
    /// </summary>
    public void RewardPurchase(string productIdentifier, int quantity)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        int _amount = 0;
        // Slots 0 to 6 grant gold only.
        if (productIdentifier == myProducts[0])
        {
            if (ingame)
                gameManager.AdjustGold(3300 * quantity);
            else
                StartCoroutine(mainMenu.AdjustGold(3300 * quantity));
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 2 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 199 * quantity;
            // The n0 format adds the current culture's group separators and no decimals, so 199
            // stays 199 while 1999 becomes 1,999 under an English culture.
            parameters.Add("Coins", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[1])
        {
            if (ingame)
                gameManager.AdjustGold(12000 * quantity);
            else
                StartCoroutine(mainMenu.AdjustGold(12000 * quantity));
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 5 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 499 * quantity;
            parameters.Add("Coins", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[2])
        {
            if (ingame)
                gameManager.AdjustGold(78000 * quantity);
            else
                StartCoroutine(mainMenu.AdjustGold(78000 * quantity));
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 10 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 999 * quantity;
            parameters.Add("Coins", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[3])
        {
            if (ingame)
                gameManager.AdjustGold(300000 * quantity);
            else
                StartCoroutine(mainMenu.AdjustGold(300000 * quantity));
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 20 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 1999 * quantity;
            parameters.Add("Coins", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[4])
        {
            if (ingame)
                gameManager.AdjustGold(700000 * quantity);
            else
                StartCoroutine(mainMenu.AdjustGold(700000 * quantity));
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 50 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 4999 * quantity;
            parameters.Add("Coins", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[5])
        {
            if (ingame)
                gameManager.AdjustGold(2500000 * quantity);
            else
                StartCoroutine(mainMenu.AdjustGold(2500000 * quantity));
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 100 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 9999 * quantity;
            parameters.Add("Coins", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[6])
        {
            // Slot 6 grants the same gold as slot 5 but records the lower figures 50 and 4999.
            if (ingame)
                gameManager.AdjustGold(2500000 * quantity);
            else
                StartCoroutine(mainMenu.AdjustGold(2500000 * quantity));
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 50 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 4999 * quantity;
            parameters.Add("Coins", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        // This chain starts with a plain if, so it is tested even after a gold branch above ran.
        // With distinct ids in myProducts, at most one branch in either chain applies. Slots 7 to
        // 13 grant gems, which MainMenu adds by a direct call rather than a coroutine.
        if (productIdentifier == myProducts[7])
        {
            if (ingame)
                gameManager.AdjustGems(10 * quantity);
            else
                mainMenu.AdjustGems(10 * quantity);
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 2 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 199 * quantity;
            parameters.Add("Gems", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[8])
        {
            if (ingame)
                gameManager.AdjustGems(28 * quantity);
            else
                mainMenu.AdjustGems(28 * quantity);
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 5 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 499 * quantity;
            parameters.Add("Gems", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[9])
        {
            if (ingame)
                gameManager.AdjustGems(60 * quantity);
            else
                mainMenu.AdjustGems(60 * quantity);
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 10 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 999 * quantity;
            parameters.Add("Gems", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[10])
        {
            if (ingame)
                gameManager.AdjustGems(130 * quantity);
            else
                mainMenu.AdjustGems(130 * quantity);
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 20 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 1999 * quantity;
            parameters.Add("Gems", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[11])
        {
            if (ingame)
                gameManager.AdjustGems(350 * quantity);
            else
                mainMenu.AdjustGems(350 * quantity);
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 50 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 4999 * quantity;
            parameters.Add("Gems", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[12])
        {
            if (ingame)
                gameManager.AdjustGems(750 * quantity);
            else
                mainMenu.AdjustGems(750 * quantity);
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 100 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 9999 * quantity;
            parameters.Add("Gems", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[13])
        {
            // Slot 13 grants the same gems as slot 12 but records the lower figures 50 and 4999.
            if (ingame)
                gameManager.AdjustGems(750 * quantity);
            else
                mainMenu.AdjustGems(750 * quantity);
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 50 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 4999 * quantity;
            parameters.Add("Gems", _amount.ToString("n0"));
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[14])
        {
            // Slot 14 grants both gems and gold.
            if (ingame)
            {
                gameManager.AdjustGems(750 * quantity);
                gameManager.AdjustGold(2500000 * quantity);
            }
            else
            {
                mainMenu.AdjustGems(750 * quantity);
                StartCoroutine(mainMenu.AdjustGold(2500000 * quantity));
            }
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 100 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 9999 * quantity;
            // The price figure is split with integer division and no n0 format: 9999 / 2 gives
            // 4999 for both Gems and Coins.
            parameters.Add("Gems", (_amount / 2).ToString());
            parameters.Add("Coins", (_amount / 2).ToString());
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        else if (productIdentifier == myProducts[15])
        {
            // Slot 15 grants gold only, yet adds 100 to IAPDollars and reports 199 / 2 = 99 under
            // both Gems and Coins.
            if (ingame)
                gameManager.AdjustGold(12000 * quantity);
            else
                StartCoroutine(mainMenu.AdjustGold(12000 * quantity));
            PlayerPrefs.SetInt("IAPDollars", (PlayerPrefs.GetInt("IAPDollars") + 100 * quantity));
            ParseSaver.ParseSaveInfo("IAPDollars", PlayerPrefs.GetInt("IAPDollars"), true);
            _amount = 199 * quantity;
            parameters.Add("Gems", (_amount / 2).ToString());
            parameters.Add("Coins", (_amount / 2).ToString());
            LocalyticsAndroid.tagEventWithAttributes("IAP", parameters);
        }
        // These steps run after both chains whatever matched, even for an id found in no slot. The
        // store closes, a success message shows, AdsMode is turned off and the Sessions counter
        // drops by one.
        GetComponent<GeneralGUI>().CloseActiveInterface();
        StartCoroutine(GetComponent<GeneralGUI>().ShowMessage("YOUR PURCHASE WAS SUCCESSFUL!", ""));
        PlayerPrefsX.SetBool("AdsMode", false);
        PlayerPrefs.SetInt("Sessions", PlayerPrefs.GetInt("Sessions") - 1);
    }

    /// <summary>
    /// The productId argument is not used; every cancel shows the same message.
    /// </summary>
    public void PurchaseCancelled(string productId)
    {
        ParseSaver.UpsightAnnounceAds("buy_cancel", false);
        StartCoroutine(GetComponent<GeneralGUI>().ShowMessage("YOUR PURCHASE DID NOT COMPLETE", ""));
    }

    /// <summary>
    /// Overload for events that pass no argument. It hands on an empty id, so both paths report a
    /// failure the same way.
    /// </summary>
    public void PurchaseFailed()
    {
        PurchaseFailed("");
    }

    public void PurchaseFailed(string productId)
    {
        ParseSaver.UpsightAnnounceAds("buy_cancel", false);
        StartCoroutine(GetComponent<GeneralGUI>().ShowMessage("YOUR PURCHASE DID NOT COMPLETE", ""));
    }

    /// <summary>
    /// Starts a purchase only when productChecked equals an entry of myProducts; otherwise nothing
    /// happens and no message is shown. The outcome arrives through the GoogleIABManager events
    /// wired in Start.
    /// </summary>
    public void MakePurchase()
    {
        for (int i = 0; i < myProducts.Length; i++)
            if (myProducts[i] == productChecked)
            {
                StartCoroutine(GetComponent<GeneralGUI>().ShowMessage("PLEASE WAIT", "Gathering information."));
                Debug.Log("IAP to buy" + productChecked);
                GoogleIAB.purchaseProduct(productChecked);
                break;
            }
    }

    /// <summary>
    /// Buys the id Upsight supplies without checking it against myProducts. ps.quantity is only
    /// logged, and the later reward uses quantity 1 from PurchaseSuccessful. If the id matches no
    /// slot, RewardPurchase grants nothing but still shows success.
    /// </summary>
    public void UpSightPurchasePrompt(UpsightPurchase ps)
    {
        Debug.Log("Called the Upsight Purchase Prompt" + ps.productIdentifier + "+++++ " + ps.quantity);
        StartCoroutine(GetComponent<GeneralGUI>().ShowMessage("PLEASE WAIT", "Gathering information."));
        GoogleIAB.purchaseProduct(ps.productIdentifier);
    }

    public void billingSupportedEvent()
    {
        androidCanMakePayments = true;
    }

    /// <summary>
    /// Forwards the error text as the product id, which PurchaseCancelled ignores.
    /// </summary>
    public void purchaseFailedEvent(string error)
    {
        PurchaseCancelled(error);
    }

    /// <summary>
    /// Removes every handler Start added, including the Upsight reward handler that OnDisable also
    /// removes.
    /// </summary>
    public void UnsubscribeToEvents()
    {
        GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
        GoogleIABManager.purchaseSucceededEvent -= PurchaseSuccessful;
        GoogleIABManager.queryInventorySucceededEvent -= QueryInventorySuccess;
        GoogleIABManager.purchaseFailedEvent -= PurchaseFailed;
        GoogleIABManager.billingNotSupportedEvent -= PurchaseFailed;
        GoogleIABManager.queryInventoryFailedEvent -= PurchaseFailed;
        GoogleIABManager.consumePurchaseFailedEvent -= PurchaseFailed;
        UpsightManager.makePurchaseEvent -= UpSightPurchasePrompt;
        UpsightManager.unlockedRewardEvent -= myUnlockedRewardMethod;
    }

    /// <summary>
    /// Acts only when the clicked item's Checkbox is unchecked, so tapping the selected item again
    /// does nothing. It unchecks the previous itemChecked, checks the new item, and builds the
    /// product id from a fixed prefix plus the Checkbox productCode. productChecked changes only
    /// when that id appears in myProducts; otherwise it keeps the previous selection. itemChecked
    /// is then updated so the next call can uncheck this item.
    /// </summary>
    public void CheckboxPurchase(tk2dUIItem uiitem)
    {
        Checkbox _checkbox = uiitem.GetComponent<Checkbox>();
        if (!_checkbox.@checked)
        {
            itemChecked.GetComponentInChildren<tk2dSprite>().SetSprite(itemChecked.GetComponent<Checkbox>().uncheckedSprite);
            itemChecked.GetComponent<Checkbox>().@checked = false;
            var productId = "com.syriza.triviaforspongebobfan." + _checkbox.productCode;
            Debug.Log("Checked :" + productId);
            _checkbox.GetComponentInChildren<tk2dSprite>().SetSprite(_checkbox.checkedSprite);
            _checkbox.@checked = true;
            for (int i = 0; i < myProducts.Length; i++)
                if (myProducts[i] == productId)
                {
                    productChecked = myProducts[i];
                    break;
                }
            itemChecked = uiitem;
        }
    }

    /// <summary>
    /// Moves the coins menu to z -1 and the gems menu to z 5 so the two panels trade depth. It then
    /// resets the selection to the coins default.
    /// </summary>
    public void ShowCoinsMenu()
    {
        showingCoinsMenu = true;
        coinsMenu.transform.localPosition = new Vector3(coinsMenu.transform.localPosition.x, coinsMenu.transform.localPosition.y, -1f);
        gemsMenu.transform.localPosition = new Vector3(gemsMenu.transform.localPosition.x, gemsMenu.transform.localPosition.y, 5f);
        // Set directly because CheckboxPurchase returns early when the default button is still
        // checked. Without this line, returning to the tab would keep the other tab's product
        // selected.
        productChecked = "com.syriza.triviaforspongebobfan." + coinsDefaultProductButton.GetComponent<Checkbox>().productCode;
        Debug.Log("Product here : " + productChecked);
        CheckboxPurchase(coinsDefaultProductButton);
        coinsTabButton.GetComponentInChildren<tk2dSprite>().SetSprite("tab_buyCoins_on");
        gemsTabButton.GetComponentInChildren<tk2dSprite>().SetSprite("tab_buyGems_off");
    }

    /// <summary>
    /// Mirrors ShowCoinsMenu for the gems panel and its default button.
    /// </summary>
    public void ShowGemsMenu()
    {
        showingCoinsMenu = false;
        coinsMenu.transform.localPosition = new Vector3(coinsMenu.transform.localPosition.x, coinsMenu.transform.localPosition.y, 5f);
        gemsMenu.transform.localPosition = new Vector3(gemsMenu.transform.localPosition.x, gemsMenu.transform.localPosition.y, -1f);
        productChecked = "com.syriza.triviaforspongebobfan." + gemsDefaultProductButton.GetComponent<Checkbox>().productCode;
        Debug.Log("Product here : " + productChecked);
        CheckboxPurchase(gemsDefaultProductButton);
        coinsTabButton.GetComponentInChildren<tk2dSprite>().SetSprite("tab_buyCoins_off");
        gemsTabButton.GetComponentInChildren<tk2dSprite>().SetSprite("tab_buyGems_on");
    }

    /// <summary>
    /// Fills the 16 product slots whose indices RewardPurchase relies on: 0 to 6 grant gold, 7 to
    /// 13 gems, 14 both, and 15 gold. Any reordering here must be matched in RewardPurchase.
    /// </summary>
    public virtual void Main()
    {
        myProducts[0] = "com.syriza.triviaforspongebobfan.coins.1.99";
        myProducts[1] = "com.syriza.triviaforspongebobfan.coins.4.99";
        myProducts[2] = "com.syriza.triviaforspongebobfan.coins.9.99";
        myProducts[3] = "com.syriza.triviaforspongebobfan.coins.19.99";
        myProducts[4] = "com.syriza.triviaforspongebobfan.coins.49.99";
        myProducts[5] = "com.syriza.triviaforspongebobfan.coins.99.99b";
        myProducts[6] = "com.syriza.triviaforspongebobfan.coins.offer.49.99";
        myProducts[7] = "com.syriza.triviaforspongebobfan.gems.1.99";
        myProducts[8] = "com.syriza.triviaforspongebobfan.gems.4.99";
        myProducts[9] = "com.syriza.triviaforspongebobfan.gems.9.99";
        myProducts[10] = "com.syriza.triviaforspongebobfan.gems.19.99";
        myProducts[11] = "com.syriza.triviaforspongebobfan.gems.49.99";
        myProducts[12] = "com.syriza.triviaforspongebobfan.gems.99.99";
        myProducts[13] = "com.syriza.triviaforspongebobfan.offer.49.99";
        myProducts[14] = "com.syriza.triviaforspongebobfan.megabundle.99.99";
        myProducts[15] = "com.syriza.triviaforspongebobfan.bundle.1.99";
    }
}
