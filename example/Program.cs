/*
 * Drives the store from a console: OpenStore puts InApps, GeneralGUI and either GameManager or
 * MainMenu on one object, calls Main, wires menus, tabs and a checkbox button per product under a
 * window, then calls Start. Main maps each input line to a store call and prints the resulting
 * state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// Plays Unity's part for the store screen: builds the scene, calls Main and Start, then reads taps from standard input.
public class Program
{
    public static void Main(string[] args)
    {
        Dictionary<string, tk2dUIItem> buttons = new Dictionary<string, tk2dUIItem>();
        // Only a first argument of exactly ingame adds GameManager; no argument, or any other,
        // adds MainMenu.
        InApps inApps = OpenStore(args.Length > 0 && args[0] == "ingame", buttons);
        GeneralGUI generalGUI = inApps.GetComponent<GeneralGUI>();
        string tap;
        while ((tap = Console.ReadLine()) != null)
        {
            if (tap == "coins")
                inApps.ShowCoinsMenu();
            else if (tap == "gems")
                inApps.ShowGemsMenu();
            else if (tap == "buy")
                inApps.MakePurchase();
            else if (buttons.ContainsKey(tap))
                inApps.CheckboxPurchase(buttons[tap]);
            else
                Console.WriteLine("Unknown tap: " + tap);
            Console.WriteLine("> " + tap + ": ticked " + inApps.productChecked + " | message: " + generalGUI.messageTitle + " " + generalGUI.messageText
                + " | gold " + PlayerPrefs.GetInt("Gold") + ", gems " + PlayerPrefs.GetInt("Gems"));
        }
        inApps.OnDisable();
    }

    // The store screen as the scene holds it, a product button for each product code; Main and Start called as Unity does.
    public static InApps OpenStore(bool ingame, Dictionary<string, tk2dUIItem> buttons)
    {
        GameObject store = new GameObject();
        InApps inApps = store.AddComponent<InApps>();
        GeneralGUI generalGUI = store.AddComponent<GeneralGUI>();
        if (ingame)
            store.AddComponent<GameManager>();
        else
            store.AddComponent<MainMenu>();
        inApps.Main();

        GameObject window = new GameObject();
        // CloseActiveInterface deactivates this window, and the purchase test checks that it went
        // inactive.
        generalGUI.activeInterface = window.transform;
        inApps.coinsMenu = new GameObject().transform;
        inApps.gemsMenu = new GameObject().transform;
        inApps.coinsMenu.SetParent(window.transform);
        inApps.gemsMenu.SetParent(window.transform);
        // Tabs get a child sprite through Labelled, which is where the tests read their on and off
        // sprite names.
        inApps.coinsTabButton = Labelled(window.transform).transform;
        inApps.gemsTabButton = Labelled(window.transform).transform;
        foreach (string productId in inApps.myProducts)
        {
            // Keeps what follows the third dot: x.y.z.coins.4.99 gives coins.4.99, and an id with
            // fewer than three dots throws.
            string productCode = productId.Split('.', 4)[3];
            bool gems = productCode.StartsWith("gems.");
            tk2dUIItem button = Labelled(gems ? inApps.gemsMenu : inApps.coinsMenu).AddComponent<tk2dUIItem>();
            Checkbox checkbox = button.gameObject.AddComponent<Checkbox>();
            checkbox.productCode = productCode;
            checkbox.checkedSprite = "checkbox_on";
            checkbox.uncheckedSprite = "checkbox_off";
            buttons[productCode] = button;
            // The stub's bool conversion is false while the field is null, so the first gems. and
            // the first coins. codes in list order become the defaults.
            if (gems && !inApps.gemsDefaultProductButton)
                inApps.gemsDefaultProductButton = button;
            else if (productCode.StartsWith("coins.") && !inApps.coinsDefaultProductButton)
                inApps.coinsDefaultProductButton = button;
        }
        // Set before Start; the tests expect Start to leave this button ticked, with myProducts[0]
        // as productChecked.
        inApps.itemChecked = inApps.coinsDefaultProductButton;
        inApps.Start();
        return inApps;
    }

    // A scene object under the parent, with a tk2dSprite on a child of its own.
    static GameObject Labelled(Transform parent)
    {
        GameObject item = new GameObject();
        item.transform.SetParent(parent);
        GameObject label = new GameObject();
        label.AddComponent<tk2dSprite>();
        label.transform.SetParent(item.transform);
        return item;
    }
}
