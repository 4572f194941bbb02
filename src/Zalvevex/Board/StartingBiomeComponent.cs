/*
 * Unique meta component holding the starting biome, loaded at startup and changed on request.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Meta]
    [Unique]
    public class StartingBiomeComponent : IComponent {
        public Biome value;
    }
}
