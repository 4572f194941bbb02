/*
 * Data-free core component, meaningful only by being attached.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class VelocityComponent : IComponent {
    }
}
