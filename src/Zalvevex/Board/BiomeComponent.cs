/*
 * Tiles-context component that attaches a Biome asset to an entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Tiles]
    public class BiomeComponent : IComponent {
        public Biome value;
    }
}
