/*
 * Thresholds and a delay for the rate-us prompt; RemoteSettingsSystem can overwrite them while
 * running.
 */
using UnityEngine;

namespace Zalvevex.RateUs
{
    [CreateAssetMenu(menuName = "Rate Us/Config")]
    public class RateUsConfig : ScriptableObject
    {
        public int delayBeforeNextRateUs;
        public int minCoinsCollected;
        public int minDistance;
        public int minExpGained;
        public int minMetaLevel;
    }
}
