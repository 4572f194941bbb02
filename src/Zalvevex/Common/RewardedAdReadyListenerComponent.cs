/*
 * Meta component holding an IRewardedAdReadyListener.
 */
using Entitas;

namespace Zalvevex.Common {
    [Meta]
    public class RewardedAdReadyListenerComponent : IComponent {
        public IRewardedAdReadyListener listener;
    }
}
