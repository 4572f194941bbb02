using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Combat {
    /// <summary>
    /// One core entity per listener.
    /// </summary>
    [Core]
    public class EnemyKilledListenerComponent : IComponent {
        public IEnemyKilledListener listener;
    }
}
