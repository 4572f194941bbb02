namespace Zalvevex.Common {
    /// <summary>
    /// Told when rewarded ad readiness changes.
    /// </summary>
    public interface IRewardedAdReadyListener {
        void OnRewardedAdReady(bool isReady);
    }
}
