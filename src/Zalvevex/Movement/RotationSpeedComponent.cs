/*
 * Field-less core marker component, carrying meaning only through presence.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class RotationSpeedComponent : IComponent {
    }
}
