using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.Immortality {
    [Core]
    public class ImmortalityViewComponent : IComponent {
    }
}
