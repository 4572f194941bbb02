/*
 * Unique meta component for the current biome; ResetBiome sets its start distance to 0.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Meta]
    [Unique]
    public class CurrentBiomeComponent : IComponent {
        public Biome value;
        public float startDistance;
    }
}
