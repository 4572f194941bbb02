using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Combat {
    /// <summary>
    /// The enemy asset of an enemy entity.
    /// </summary>
    [Core]
    public class EnemyComponent : IComponent {
        public Enemy value;
    }
}
