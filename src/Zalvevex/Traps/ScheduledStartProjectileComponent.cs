/*
 * Field-less Core component; entities are distinguished by having or lacking it.
 */
using Entitas;

namespace Zalvevex.Traps {
    [Core]
    public class ScheduledStartProjectileComponent : IComponent {
    }
}
