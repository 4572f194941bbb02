/*
 * Unique meta component holding rewarded-ad readiness, kept current by AdService.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Common {
    [Meta]
    [Unique]
    public class RewardedAdReadyComponent : IComponent {
        public bool value;
    }
}
