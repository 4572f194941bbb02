/*
 * Core component holding the damage type of a kill, which NotifyEnemyKilledListenersSystem reacts
 * to.
 */
using Entitas;

namespace Zalvevex.Combat {
    [Core]
    public class KilledComponent : IComponent {
        public DamageType damageType;
    }
}
