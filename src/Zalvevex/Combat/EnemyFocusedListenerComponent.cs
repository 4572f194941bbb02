using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Combat {
    /// <summary>
    /// One core entity per listener.
    /// </summary>
    [Core]
    public class EnemyFocusedListenerComponent : IComponent {
        public IEnemyFocusedListener instance;
    }
}
