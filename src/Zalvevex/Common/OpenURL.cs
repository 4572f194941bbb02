using UnityEngine;

namespace Zalvevex.Common
{
    public static class OpenURL
    {
        public static void RateUs(string id)
        {
            // Uses the Android market scheme, and id is appended exactly as given.
            Application.OpenURL("market://details?id=" + id);
        }
    }
}
