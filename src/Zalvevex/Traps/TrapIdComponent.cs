/*
 * Core component defining no fields, so it records only presence on an entity.
 */
using Entitas;

namespace Zalvevex.Traps {
    [Core]
    public class TrapIdComponent : IComponent {
    }
}
