// The start: does the engine's part, as the scene would.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stands in for the scene: it fills the player's bags from the arguments, wires a bag button, a
/// customize page and a customize button by hand, then drives them and prints each result for the
/// tests to read.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // PlayerData.Instance is a static singleton that lives across calls to Main, so earlier
        // bags must be cleared, for example between tests in one process.
        PlayerData.Instance.bags.Clear();
        // Arguments are read as id and quantity pairs, and a trailing id without a quantity is
        // dropped: three arguments give one bag. int.Parse throws on a quantity that is not a
        // number.
        for (int i = 0; i + 1 < args.Length; i += 2)
            PlayerData.Instance.bags.Add(new PlayerData.ProductInfo { id = args[i], quantity = int.Parse(args[i + 1]) });

        GameObject go = new GameObject();
        UICustomizeBagButton bagButton = go.AddComponent<UICustomizeBagButton>();
        bagButton.icon = go.AddComponent<Image>();
        bagButton.tfMore = go.AddComponent<Text>();
        bagButton.badgeGo = new GameObject();
        bagButton.tfBadgeLabel = bagButton.badgeGo.AddComponent<Text>();
        bagButton.button = go.AddComponent<Button>();
        bagButton.raysRoot = new GameObject();

        // The page is made the active page before any press, and its bags panel starts hidden so
        // the later printout shows whether the press opened it.
        UIManager.Instance.ActivePage = new GameObject();
        UICustomizePage page = UIManager.Instance.ActivePage.AddComponent<UICustomizePage>();
        page.bagsPanel = new GameObject();
        page.bagsPanel.SetActive(false);

        UICustomizeButton customizeButton = new GameObject().AddComponent<UICustomizeButton>();
        customizeButton.badge = new GameObject();

        bagButton.Setup();
        // An active badge prints only its label text; an inactive one prints "hidden" followed by
        // that text, which the tests expect to be empty.
        Console.WriteLine("label: " + bagButton.tfMore.text + ", badge: " + (bagButton.badgeGo.activeSelf ? "" : "hidden") + bagButton.tfBadgeLabel.text);
        bagButton.Signal_OnPressed();
        Console.WriteLine("bags panel shown: " + page.bagsPanel.activeSelf);
        bagButton.SetInteractable(false);
        Console.WriteLine("interactable: " + bagButton.button.interactable + ", rays: " + bagButton.raysRoot.activeSelf);
        customizeButton.UpdateBadgeState();
        Console.WriteLine("customize badge shown: " + customizeButton.badge.activeSelf);
    }
}
