using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Zalvevex.Effect.Pickup {
    [Core]
    public class SwitchCollisionComponent : IComponent {
    }
}
