/*
 * Not unique: each unlocked biome sits on its own meta entity, which BiomeService scans.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Meta]
    public class UnlockedBiomeComponent : IComponent {
        public Biome value;
    }
}
