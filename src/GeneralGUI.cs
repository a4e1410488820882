/*
 * Holds the last message and hides the active interface; ShowMessage, an iterator, sets the
 * message only once run, as by StartCoroutine.
 */
using System.Collections;
using UnityEngine;

public class GeneralGUI : MonoBehaviour
{
    public Transform activeInterface;
    public string messageTitle;
    public string messageText;

    public IEnumerator ShowMessage(string title, string message)
    {
        messageTitle = title;
        messageText = message;
        yield break;
    }

    public void CloseActiveInterface()
    {
        activeInterface.gameObject.SetActive(false);
    }
}
