// Stand-in for Unity Analytics (UnityEngine.Analytics): CustomEvent prints the event and keeps it in a list.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        // Every event sent, in order (tests may Clear it).
        public static readonly List<(string name, IDictionary<string, object> data)> events = new List<(string, IDictionary<string, object>)>();

        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            events.Add((customEventName, eventData));
            var data = eventData == null ? "" : string.Join(", ", eventData.Select(p => p.Key + "=" + p.Value));
            Console.WriteLine("[Analytics] " + customEventName + " {" + data + "}");
        }
    }
}
