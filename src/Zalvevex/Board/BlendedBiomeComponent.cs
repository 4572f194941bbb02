/*
 * Unique meta component storing a biome together with a float start distance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Meta]
    [Unique]
    public class BlendedBiomeComponent : IComponent {
        public Biome value;
        public float startDistance;
    }
}
