/*
 * Empty Core flag component whose sole information is being present on an entity.
 */
using Entitas;

namespace Zalvevex.Traps {
    [Core]
    public class StartProjectileComponent : IComponent {
    }
}
