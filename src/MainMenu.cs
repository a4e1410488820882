/*
 * Adds to the Gold or Gems prefs; AdjustGold is an iterator and adds nothing until run, while
 * AdjustGems adds at once.
 */
using System.Collections;
using UnityEngine;

public class MainMenu : MonoBehaviour
{
    public IEnumerator AdjustGold(int amount)
    {
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + amount);
        yield break;
    }

    public void AdjustGems(int amount)
    {
        PlayerPrefs.SetInt("Gems", PlayerPrefs.GetInt("Gems") + amount);
    }
}
