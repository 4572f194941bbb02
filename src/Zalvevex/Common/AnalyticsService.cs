/*
 * Sends a custom Unity Analytics event carrying a single named parameter.
 */
using System.Collections.Generic;

namespace Zalvevex.Common
{
    public class AnalyticsService
    {
        public void LogEvent(string eventName, string paramName, object value)
        {
            UnityEngine.Analytics.Analytics.CustomEvent(eventName, new Dictionary<string, object> { { paramName, value } });
        }
    }
}
