// Stand-in for Unity Ads (UnityEngine.Advertisements): placements are ready once initialized; a shown ad finishes at once.
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        private static readonly List<IUnityAdsListener> listeners = new List<IUnityAdsListener>();
        private static bool placementsReady = true;

        public static bool isInitialized { get; private set; }

        // Stand-in switch: false makes every placement not ready; setting it back to true tells the listeners.
        public static bool ready
        {
            get => placementsReady;
            set
            {
                placementsReady = value;
                if (value && isInitialized) TellReady();
            }
        }

        public static void Initialize(string gameId, bool testMode)
        {
            isInitialized = true;
            if (placementsReady) TellReady();
        }

        public static void AddListener(IUnityAdsListener listener)
        {
            if (!listeners.Contains(listener)) listeners.Add(listener);
        }

        public static void RemoveListener(IUnityAdsListener listener) => listeners.Remove(listener);

        public static bool IsReady(string placementId) => isInitialized && placementsReady;

        public static void Show(string placementId)
        {
            if (!IsReady(placementId))
            {
                foreach (var l in listeners.ToArray()) l.OnUnityAdsDidError("Placement " + placementId + " is not ready");
                return;
            }
            foreach (var l in listeners.ToArray()) l.OnUnityAdsDidStart(placementId);
            foreach (var l in listeners.ToArray()) l.OnUnityAdsDidFinish(placementId, ShowResult.Finished);
        }

        private static void TellReady()
        {
            foreach (var l in listeners.ToArray()) l.OnUnityAdsReady("rewardedVideo");
        }

        internal static void Reset()
        {
            listeners.Clear();
            isInitialized = false;
            placementsReady = true;
        }
    }
}
