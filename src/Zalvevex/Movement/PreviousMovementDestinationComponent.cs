/*
 * Core-context component with no fields, present or absent on entities.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class PreviousMovementDestinationComponent : IComponent {
    }
}
