/*
 * An Entitas component for the core context with no fields, used as a flag.
 */
using Entitas;

namespace Zalvevex.Combat {
    [Core]
    public class EnemyTypeComponent : IComponent {
    }
}
