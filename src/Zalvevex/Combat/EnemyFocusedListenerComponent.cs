/*
 * Core-context component holding an IEnemyFocusedListener instance for an entity.
 */
using Entitas;

namespace Zalvevex.Combat {
    [Core]
    public class EnemyFocusedListenerComponent : IComponent {
        public IEnemyFocusedListener instance;
    }
}
