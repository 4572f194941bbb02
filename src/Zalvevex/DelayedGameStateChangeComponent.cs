using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex {
    [Core]
    public class DelayedGameStateChangeComponent : IComponent {
    }
}
