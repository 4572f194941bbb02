/*
 * Core-context component without data, meaningful only by its presence.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class MaxVelocityComponent : IComponent {
    }
}
