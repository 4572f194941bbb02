using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Common {
    /// <summary>
    /// Whether a rewarded ad can be shown now.
    /// </summary>
    [Meta]
    [Unique]
    public class RewardedAdReadyComponent : IComponent {
        public bool value;
    }
}
