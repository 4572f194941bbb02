/*
 * Callback interface for changes in rewarded-ad readiness, held by
 * RewardedAdReadyListenerComponent.
 */
namespace Zalvevex.Common {
    public interface IRewardedAdReadyListener {
        void OnRewardedAdReady(bool isReady);
    }
}
