/*
 * Marker component in Core with no fields; presence alone is significant.
 */
using Entitas;

namespace Zalvevex.Traps {
    [Core]
    public class TrapComponent : IComponent {
    }
}
