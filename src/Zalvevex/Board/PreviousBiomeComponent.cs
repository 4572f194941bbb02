/*
 * Unique meta component; ResetBiome sets it to the starting biome.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Meta]
    [Unique]
    public class PreviousBiomeComponent : IComponent {
        public Biome value;
    }
}
