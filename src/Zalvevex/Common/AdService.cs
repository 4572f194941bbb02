/*
 * Wraps Unity Ads behind IAdService and mirrors rewarded-ad readiness into the meta context. The
 * constructor registers itself as the ads listener, initializes the SDK once and publishes the
 * first readiness value. Ad callbacks (ready, error, finish) each refresh the unique
 * RewardedAdReady component. ShowRewardedAd stores a callback that OnUnityAdsDidFinish later
 * resolves.
 */
using System;
using UnityEngine.Advertisements;

namespace Zalvevex.Common
{
    public class AdService : IAdService, IUnityAdsListener
    {
        private const string GameId = "YOUR_UNITY_ADS_GAME_ID";
        private const string RewardedPlacement = "rewardedVideo";
        private const string InterstitialPlacement = "video";

        private readonly Contexts _contexts;
        /// <summary>
        /// Callback of the rewarded show in progress; null when none is pending.
        /// </summary>
        private Action<bool> _rewardedCallback;

        public AdService(Contexts contexts)
        {
            _contexts = contexts;
            Advertisement.AddListener(this);
            if (!Advertisement.isInitialized)
            {
                Advertisement.Initialize(GameId, false);
            }
            UpdateRewardedAdReady();
        }

        public bool IsAdReady(AdProvider.AdType adType)
        {
            return Advertisement.IsReady(adType == AdProvider.AdType.Rewarded ? RewardedPlacement : InterstitialPlacement);
        }

        public void ShowRewardedAd(string placement, Action<bool> callback)
        {
            // When no rewarded ad is ready, the caller gets false at once and no ad is shown.
            if (!IsAdReady(AdProvider.AdType.Rewarded))
            {
                callback(false);
                return;
            }
            _rewardedCallback = callback;
            Advertisement.Show(RewardedPlacement);
        }

        public void OnUnityAdsReady(string placementId)
        {
            UpdateRewardedAdReady();
        }

        public void OnUnityAdsDidError(string message)
        {
            UpdateRewardedAdReady();
        }

        public void OnUnityAdsDidStart(string placementId)
        {
        }

        public void OnUnityAdsDidFinish(string placementId, ShowResult showResult)
        {
            // Only a rewarded finish resolves the callback; other placements just refresh
            // readiness below.
            if (placementId == RewardedPlacement && _rewardedCallback != null)
            {
                // Cleared first, so a callback showing another ad keeps its own callback.
                var callback = _rewardedCallback;
                _rewardedCallback = null;
                // Only ShowResult.Finished counts as a reward; Skipped or Failed pass false.
                callback(showResult == ShowResult.Finished);
            }
            UpdateRewardedAdReady();
        }

        private void UpdateRewardedAdReady()
        {
            bool isReady = IsAdReady(AdProvider.AdType.Rewarded);
            // The component is replaced only when missing or changed, so repeated events with the
            // same readiness cause no replace.
            if (!_contexts.meta.hasRewardedAdReady || _contexts.meta.rewardedAdReady.value != isReady)
            {
                _contexts.meta.ReplaceRewardedAdReady(isReady);
            }
        }
    }
}
