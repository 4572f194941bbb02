/*
 * Core-context component linking an entity to its Enemy asset; EnemyPositionIndex scans entities
 * that have it.
 */
using Entitas;

namespace Zalvevex.Combat {
    [Core]
    public class EnemyComponent : IComponent {
        public Enemy value;
    }
}
