/*
 * Core marker component carrying no fields; only whether an entity has it counts.
 */
using Entitas;

namespace Zalvevex.Traps {
    [Core]
    public class RollingProjectileComponent : IComponent {
    }
}
