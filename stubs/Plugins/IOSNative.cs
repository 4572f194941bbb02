// Stand-in for the native rate dialog plugin's IOSNative: keeps the apple ids whose rating page was opened.
using System;
using System.Collections.Generic;

public static class IOSNative
{
    public static readonly List<string> ratingPageAppleIds = new List<string>();

    public static void RedirectToAppStoreRatingPage(string appleId)
    {
        ratingPageAppleIds.Add(appleId);
        Console.WriteLine("[IOSNative] rating page " + appleId);
    }
}
