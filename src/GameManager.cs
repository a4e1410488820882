/*
 * Adds a signed amount to the Gold or Gems PlayerPrefs int, read then written back.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public void AdjustGold(int amount)
    {
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + amount);
    }

    public void AdjustGems(int amount)
    {
        PlayerPrefs.SetInt("Gems", PlayerPrefs.GetInt("Gems") + amount);
    }
}
