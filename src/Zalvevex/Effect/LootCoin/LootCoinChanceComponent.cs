using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.LootCoin {
    /// <summary>
    /// Chance that a coin is looted.
    /// </summary>
    [Core]
    [Unique]
    public class LootCoinChanceComponent : IComponent {
        public float value;
    }
}
