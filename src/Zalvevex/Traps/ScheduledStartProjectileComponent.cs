using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Traps {
    [Core]
    public class ScheduledStartProjectileComponent : IComponent {
    }
}
