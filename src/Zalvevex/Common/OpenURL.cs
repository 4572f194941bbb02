using UnityEngine;

namespace Zalvevex.Common
{
    public static class OpenURL
    {
        /// <summary>
        /// Opens the store page of the app with the given identifier.
        /// </summary>
        public static void RateUs(string id)
        {
            Application.OpenURL("market://details?id=" + id);
        }
    }
}
