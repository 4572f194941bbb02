using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Inventory.MetaLevel {
    /// <summary>
    /// The player's meta level; biomes unlock by it.
    /// </summary>
    [Meta]
    [Unique]
    public class MetaLevelComponent : IComponent {
        public float value;
    }
}
