// Stand-in for the native rate dialog plugin's IOSRateUsPopUp: the event raised when the iOS dialog is answered.
using System;

public static class IOSRateUsPopUp
{
    public static event Action<MessageState> onRateUSPopupComplete;

    internal static void Raise(MessageState state) => onRateUSPopupComplete?.Invoke(state);

    internal static void Reset() => onRateUSPopupComplete = null;
}
