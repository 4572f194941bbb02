using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.ExpBonus {
    [Requests]
    public class ExpBonusRequestComponent : IComponent {
    }
}
