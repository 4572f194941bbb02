/*
 * Unique meta component storing a biome together with an integer distance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Meta]
    [Unique]
    public class BlendingBiomeComponent : IComponent {
        public Biome biome;
        public int distance;
    }
}
