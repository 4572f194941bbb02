/*
 * Unique request carrying the biome the player picked to start from, which
 * ChangeStartingBiomeSystem consumes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Board {
    [Requests]
    [Unique]
    public class ChangeStartingBiomeRequestComponent : IComponent {
        public Biome value;
    }
}
