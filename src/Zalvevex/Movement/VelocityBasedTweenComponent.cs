/*
 * Core marker component with no data of its own.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class VelocityBasedTweenComponent : IComponent {
    }
}
