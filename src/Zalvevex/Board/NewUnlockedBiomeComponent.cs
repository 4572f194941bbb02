/*
 * Unique meta component whose addition triggers the biome_unlocked analytics event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Meta]
    [Unique]
    public class NewUnlockedBiomeComponent : IComponent {
        public Biome value;
    }
}
