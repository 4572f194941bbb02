/*
 * Core component with an empty body, acting as a presence-only flag.
 */
using Entitas;

namespace Zalvevex.Traps {
    [Core]
    public class ShooterCycleTrapProjectileComponent : IComponent {
    }
}
