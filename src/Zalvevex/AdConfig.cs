/*
 * Ad timing and frequency settings stored as a ScriptableObject, created from the Ads/Config menu.
 * The class only holds values, without validation, so their units and how they combine are decided
 * by the code that reads them.
 */
using UnityEngine;

namespace Zalvevex
{
    [CreateAssetMenu(menuName = "Ads/Config")]
    public class AdConfig : ScriptableObject
    {
        public int minScoreToShowInterstitials;
        public int minGamesBetweenIntestitials;
        public int minTimeBetweenInterstitials;
        public int initialTimeBeforeInterstitial;
        public int noAdGamesAfterRewarded;
        public int minSessionsForFirstGameOverInterstitial;
        public bool showFirstGameOverInterstitial;
        public int minSessionsForStartupInterstitial;
        public bool showStartupInterstitial;
    }
}
