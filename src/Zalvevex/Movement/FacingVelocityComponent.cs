/*
 * Field-less core-context component that works purely as a flag.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class FacingVelocityComponent : IComponent {
    }
}
