using System.Collections.Generic;

namespace Zalvevex.Common
{
    public class AnalyticsService
    {
        /// <summary>
        /// Sends one custom event carrying a single parameter.
        /// </summary>
        public void LogEvent(string eventName, string paramName, object value)
        {
            UnityEngine.Analytics.Analytics.CustomEvent(eventName, new Dictionary<string, object> { { paramName, value } });
        }
    }
}
