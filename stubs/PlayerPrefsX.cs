// Stand-in for PlayerPrefsX, the PlayerPrefs extension script: a flag is kept as 1 or 0.
using UnityEngine;

public class PlayerPrefsX
{
    public static void SetBool(string name, bool value)
    {
        PlayerPrefs.SetInt(name, value ? 1 : 0);
    }
}
