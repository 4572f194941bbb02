using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Combat {
    /// <summary>
    /// How many defeatable enemies were spawned.
    /// </summary>
    [Core]
    [Unique]
    public class DefeatableEnemiesSpawnedComponent : IComponent {
        public int number;
    }
}
