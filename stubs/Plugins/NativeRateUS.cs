// Stand-in for the native rate dialog plugin's NativeRateUS: InitRateUS keeps the dialog in Shown; Answer replies to it.
using System;

public class NativeRateUS
{
    // The dialog on screen (null when none).
    public static NativeRateUS Shown { get; private set; }

    public readonly string title, message, yes, later, no;

    public NativeRateUS(string title, string message, string yes, string later, string no)
    {
        this.title = title;
        this.message = message;
        this.yes = yes;
        this.later = later;
        this.no = no;
    }

    public string androidLink { get; private set; }

    public string appleId { get; private set; }

    public void SetAndroidLink(string link) => androidLink = link;

    public void SetAppleId(string id) => appleId = id;

    public void InitRateUS()
    {
        Shown = this;
        Console.WriteLine("[NativeRateUS] " + title + ": " + message + " [" + yes + " | " + later + " | " + no + "]");
    }

    // Stand-in for the player's press: closes the shown dialog and raises IOSRateUsPopUp's event when it has an apple id,
    // else AndroidRateUsPopUp's.
    public static void Answer(MessageState state)
    {
        var shown = Shown ?? throw new InvalidOperationException("No rate dialog is shown.");
        Shown = null;
        if (shown.appleId != null) IOSRateUsPopUp.Raise(state);
        else AndroidRateUsPopUp.Raise(state);
    }

    internal static void Reset()
    {
        Shown = null;
        AndroidRateUsPopUp.Reset();
        IOSRateUsPopUp.Reset();
    }
}
