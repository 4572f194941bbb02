/*
 * Copies rate-us and interstitial tuning values from Unity Remote Settings into the injected
 * RateUsConfig and AdConfig assets. Initialize applies the values once and subscribes to Updated,
 * so every later update overwrites the same fields again. Each read passes the field's current
 * value as the default, so a key absent from the remote set leaves that field unchanged.
 */
using Entitas;
using UnityEngine;
using Zalvevex.RateUs;
using Zenject;

namespace Zalvevex.RemoteSettings
{
    using RemoteSettings = UnityEngine.RemoteSettings;

    public class RemoteSettingsSystem : IInitializeSystem
    {
        [Inject] private readonly RateUsConfig _rateUsConfig;
        [Inject] private readonly AdConfig _adConfig;

        public RemoteSettingsSystem(Contexts contexts)
        {
        }

        public void Initialize()
        {
            RemoteSettings.Updated += HandleRemoteSettingsUpdated;
            TransportValues();
        }


        private void HandleRemoteSettingsUpdated()
        {
            TransportValues();
        }

        private void TransportValues()
        {
            // When the key is absent GetInt returns the default: with no remote key and
            // delayBeforeNextRateUs 3 in the asset, the field stays 3.
            _rateUsConfig.delayBeforeNextRateUs = RemoteSettings.GetInt("rateUs.delayBeforeNextRateUs",
                _rateUsConfig.delayBeforeNextRateUs);

            _rateUsConfig.minCoinsCollected = RemoteSettings.GetInt("rateUs.minCoinsCollected",
                _rateUsConfig.minCoinsCollected);

            _rateUsConfig.minDistance = RemoteSettings.GetInt("rateUs.minDistance", _rateUsConfig.minDistance);

            _rateUsConfig.minExpGained = RemoteSettings.GetInt("rateUs.minExpGained", _rateUsConfig.minExpGained);

            _rateUsConfig.minMetaLevel = RemoteSettings.GetInt("rateUs.minMetaLevel", _rateUsConfig.minMetaLevel);

            // Remote key names differ from some field names, for example initialNoAdTime feeds
            // initialTimeBeforeInterstitial.
            _adConfig.minScoreToShowInterstitials = RemoteSettings.GetInt("interstitials.minScoreToShow",
                _adConfig.minScoreToShowInterstitials);

            _adConfig.minGamesBetweenIntestitials = RemoteSettings.GetInt("interstitials.minGamesBetween",
                _adConfig.minGamesBetweenIntestitials);

            _adConfig.minTimeBetweenInterstitials = RemoteSettings.GetInt("interstitials.minTimeBetween",
                _adConfig.minTimeBetweenInterstitials);

            _adConfig.initialTimeBeforeInterstitial = RemoteSettings.GetInt("interstitials.initialNoAdTime",
                _adConfig.initialTimeBeforeInterstitial);

            _adConfig.noAdGamesAfterRewarded = RemoteSettings.GetInt("interstitials.noAdGamesAfterRewarded",
                _adConfig.noAdGamesAfterRewarded);

            _adConfig.minSessionsForFirstGameOverInterstitial = RemoteSettings.GetInt(
                "interstitials.minSessionsForFirstGameOverInterstitial",
                _adConfig.minSessionsForFirstGameOverInterstitial);

            // Boolean settings follow the same default rule through GetBool.
            _adConfig.showFirstGameOverInterstitial = RemoteSettings.GetBool("interstitials.showFirstGameOverInterstitial", _adConfig.showFirstGameOverInterstitial);
            
            _adConfig.minSessionsForStartupInterstitial = RemoteSettings.GetInt(
                "interstitials.minSessionsForStartupInterstitial",
                _adConfig.minSessionsForStartupInterstitial);

            _adConfig.showStartupInterstitial = RemoteSettings.GetBool(
                "interstitials.showStartupInterstitial", _adConfig.showStartupInterstitial);
        }
    }
}
