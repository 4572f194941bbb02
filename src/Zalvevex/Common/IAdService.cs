using System;

namespace Zalvevex.Common
{
    public interface IAdService
    {
        bool IsAdReady(AdProvider.AdType adType);
        /// <summary>
        /// The callback gets true only when the ad was watched to the end.
        /// </summary>
        void ShowRewardedAd(string placement, Action<bool> callback);
    }
}
