/*
 * Empty core component, acting as a marker on an entity.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class MovementDirectionComponent : IComponent {
    }
}
