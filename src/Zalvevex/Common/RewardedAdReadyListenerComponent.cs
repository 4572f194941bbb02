using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Common {
    /// <summary>
    /// One meta entity per listener.
    /// </summary>
    [Meta]
    public class RewardedAdReadyListenerComponent : IComponent {
        public IRewardedAdReadyListener listener;
    }
}
