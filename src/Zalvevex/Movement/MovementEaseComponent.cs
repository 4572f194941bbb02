/*
 * Data-free core-context flag component with no stored values.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class MovementEaseComponent : IComponent {
    }
}
