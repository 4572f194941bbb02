/*
 * Interface for checking ad readiness and showing rewarded ads with a completion callback.
 */
using System;

namespace Zalvevex.Common
{
    public interface IAdService
    {
        bool IsAdReady(AdProvider.AdType adType);
        void ShowRewardedAd(string placement, Action<bool> callback);
    }
}
