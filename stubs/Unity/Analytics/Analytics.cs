// Stand-in for Unity Analytics: CustomEvent prints the event and keeps it in a list.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Analytics;

public static class Analytics
{
    public static readonly List<(string name, IDictionary<string, object> data)> events = [];

    public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
    {
        events.Add((customEventName, eventData));
        Console.WriteLine("[Analytics] " + customEventName + " {" + string.Join(", ", eventData?.Select(p => p.Key + "=" + p.Value) ?? []) + "}");
    }
}
