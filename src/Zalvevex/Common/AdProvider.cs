/*
 * Enum of the two ad kinds that IAdService reports readiness for.
 */
namespace Zalvevex.Common
{
    public static class AdProvider
    {
        public enum AdType
        {
            Interstitial,
            Rewarded
        }
    }
}
