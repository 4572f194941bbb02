// Stand-in for the plugins: the native rate dialog (InitRateUS shows it in Shown; Answer replies) and UnbiasedTime.
using System;
using System.Collections.Generic;

public enum MessageState { RATED, REMIND, DECLINED }

public class NativeRateUS(string title, string message, string yes, string later, string no)
{
    public static NativeRateUS Shown { get; private set; }
    public readonly string title = title, message = message, yes = yes, later = later, no = no;
    public string androidLink { get; private set; }
    public string appleId { get; private set; }
    public void SetAndroidLink(string link) => androidLink = link;
    public void SetAppleId(string id) => appleId = id;

    public void InitRateUS()
    {
        Shown = this;
        Console.WriteLine($"[NativeRateUS] {title}: {message} [{yes} | {later} | {no}]");
    }

    // The player's press: raises the iOS event when the dialog has an apple id.
    public static void Answer(MessageState state)
    {
        var shown = Shown ?? throw new InvalidOperationException("No rate dialog is shown.");
        Shown = null;
        (shown.appleId != null ? IOSRateUsPopUp.onRateUSPopupComplete : AndroidRateUsPopUp.onRateUSPopupComplete)?.Invoke(state);
    }

    internal static void Reset() => (Shown, AndroidRateUsPopUp.onRateUSPopupComplete, IOSRateUsPopUp.onRateUSPopupComplete) = (null, null, null);
}

// Delegates, not events, so that NativeRateUS can raise and reset them.
public static class AndroidRateUsPopUp
{
    public static Action<MessageState> onRateUSPopupComplete;
}

public static class IOSRateUsPopUp
{
    public static Action<MessageState> onRateUSPopupComplete;
}

public static class IOSNative
{
    public static readonly List<string> ratingPageAppleIds = [];

    public static void RedirectToAppStoreRatingPage(string appleId)
    {
        ratingPageAppleIds.Add(appleId);
        Console.WriteLine("[IOSNative] rating page " + appleId);
    }
}

public class UnbiasedTime
{
    public static UnbiasedTime Instance { get; } = new();
    public TimeSpan offset;
    public DateTime Now() => DateTime.Now + offset;
}
