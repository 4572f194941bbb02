using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.Immortality {
    [Requests]
    public class ImmortalityRequestComponent : IComponent {
    }
}
