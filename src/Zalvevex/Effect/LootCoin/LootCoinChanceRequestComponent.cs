using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.LootCoin {
    [Requests]
    public class LootCoinChanceRequestComponent : IComponent {
    }
}
