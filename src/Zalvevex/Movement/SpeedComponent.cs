/*
 * Empty core-context component used purely as an entity flag.
 */
using Entitas;

namespace Zalvevex.Movement {
    [Core]
    public class SpeedComponent : IComponent {
    }
}
