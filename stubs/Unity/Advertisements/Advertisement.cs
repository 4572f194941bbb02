// Stand-in for Unity Ads: placements are ready once initialized; a shown ad finishes at once.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements;

public enum ShowResult { Failed, Skipped, Finished }

public interface IUnityAdsListener
{
    void OnUnityAdsReady(string placementId);
    void OnUnityAdsDidError(string message);
    void OnUnityAdsDidStart(string placementId);
    void OnUnityAdsDidFinish(string placementId, ShowResult showResult);
}

public static class Advertisement
{
    static readonly List<IUnityAdsListener> listeners = [];
    public static bool isInitialized { get; private set; }

    // Stand-in switch for every placement; true again tells the listeners.
    public static bool ready
    {
        get;
        set
        {
            field = value;
            if (value && isInitialized) TellReady();
        }
    } = true;

    /// <summary>
    /// gameId and testMode are ignored, and readiness is reported inside this call, unlike Unity
    /// Ads, which uses the game ID to load the project's placements and reports readiness later.
    /// </summary>
    public static void Initialize(string gameId, bool testMode)
    {
        isInitialized = true;
        if (ready) TellReady();
    }

    public static void AddListener(IUnityAdsListener listener) { if (!listeners.Contains(listener)) listeners.Add(listener); }

    public static bool IsReady(string placementId) => isInitialized && ready;

    public static void Show(string placementId)
    {
        if (!IsReady(placementId)) Tell(l => l.OnUnityAdsDidError("Placement " + placementId + " is not ready"));
        else
        {
            Tell(l => l.OnUnityAdsDidStart(placementId));
            Tell(l => l.OnUnityAdsDidFinish(placementId, ShowResult.Finished));
        }
    }

    static void TellReady() => Tell(l => l.OnUnityAdsReady("rewardedVideo"));
    static void Tell(Action<IUnityAdsListener> call) => Array.ForEach(listeners.ToArray(), call);

    internal static void Reset()
    {
        listeners.Clear();
        isInitialized = false;
        ready = true;
    }
}
