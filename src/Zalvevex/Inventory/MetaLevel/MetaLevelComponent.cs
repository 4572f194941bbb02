/*
 * Unique meta-context component holding a single float value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Inventory.MetaLevel {
    [Meta]
    [Unique]
    public class MetaLevelComponent : IComponent {
        public float value;
    }
}
