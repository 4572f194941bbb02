/*
 * Empty core-context component, used only as a presence flag.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class AccelerationComponent : IComponent {
    }
}
