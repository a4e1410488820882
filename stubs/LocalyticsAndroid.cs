// Stand-in for the Localytics analytics plugin, a service that can't be reached here: events go to the log.
using System.Collections.Generic;
using UnityEngine;

public class LocalyticsAndroid
{
    public static void tagEventWithAttributes(string eventName, Dictionary<string, string> attributes)
    {
        Debug.Log("Localytics: " + eventName + " " + string.Join(", ", attributes));
    }
}
