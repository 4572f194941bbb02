// Stand-in for the native rate dialog plugin's AndroidRateUsPopUp: the event raised when the Android dialog is answered.
using System;

public static class AndroidRateUsPopUp
{
    public static event Action<MessageState> onRateUSPopupComplete;

    internal static void Raise(MessageState state) => onRateUSPopupComplete?.Invoke(state);

    internal static void Reset() => onRateUSPopupComplete = null;
}
