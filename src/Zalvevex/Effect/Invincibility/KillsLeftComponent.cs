using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.Invincibility {
    [Core]
    public class KillsLeftComponent : IComponent {
    }
}
