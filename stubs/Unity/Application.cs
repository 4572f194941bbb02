// Stand-in for Unity's Application (UnityEngine): a settable identifier, and OpenURL kept in a list.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        public static string identifier { get; set; } = "com.zalvevex.game";

        // Every URL passed to OpenURL, in order.
        public static readonly List<string> openedURLs = new List<string>();

        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
            Console.WriteLine("[Application] OpenURL " + url);
        }
    }
}
