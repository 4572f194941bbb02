/*
 * Empty Core-context component; with no fields it serves only as a presence flag on an entity.
 */
using Entitas;

namespace Zalvevex.Actor {
    [Core]
    public class RotationComponent : IComponent {
    }
}
